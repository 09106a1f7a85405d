/*
 * Carries OFF_Id and ETP_Id as plain settable integer properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransportGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 ETP_Id { get; set; }
    }
}
