/*
 * Carries OFF_Id and STS_Id, both plain integers that default to zero.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
    }
}
