/*
 * Carries OFF_Id and EDT_Id, both zero when left unassigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDT_Id { get; set; }
    }
}
