/*
 * Carries OFF_Id and ETP_Id, both zero when left unassigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransportDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 ETP_Id { get; set; }
    }
}
