/*
 * Carries OFF_Id and EFF_Id, keyed by EFF_Id rather than EDF_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatTextFieldDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EFF_Id { get; set; }
    }
}
