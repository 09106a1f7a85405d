/*
 * Carries OFF_Id and EDF_Id, the same shape as the delete parameter.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDF_Id { get; set; }
    }
}
