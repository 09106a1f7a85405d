/*
 * Carries OFF_Id, STS_Id and STS_Active; an unset STS_Active reads as false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
        public bool STS_Active { get; set; }
    }
}
