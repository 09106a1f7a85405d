/*
 * Carries OFF_Id, ETP_Id and ETP_Active; an unset ETP_Active reads as false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransportSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 ETP_Id { get; set; }
        public bool ETP_Active { get; set; }
    }
}
