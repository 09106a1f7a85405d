/*
 * Carries OFF_Id and STS_Id as plain settable integer properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
    }
}
