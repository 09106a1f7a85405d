/*
 * Carries OFF_Id and EDF_Id as two plain integer properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDF_Id { get; set; }
    }
}
