/*
 * Carries OFF_Id and EDT_Id as plain settable integer properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDT_Id { get; set; }
    }
}
