/*
 * Carries OFF_Id and STS_Id, the same shape as the GetAllSingle parameter.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
    }
}
