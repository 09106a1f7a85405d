/*
 * Carries OFF_Id and STS_Id, both zero when left unassigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
    }
}
