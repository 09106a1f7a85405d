/*
 * Carries OFF_Id, STS_Id and an STS_Name string that is null if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusSetNameParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
        public string STS_Name { get; set; }
    }
}
