/*
 * Carries OFF_Id, EDT_Id and EDT_Active; an unset EDT_Active reads as false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDT_Id { get; set; }
        public bool EDT_Active { get; set; }
    }
}
