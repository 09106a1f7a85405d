/*
 * Carries OFF_Id and EDF_Id, both zero when left unassigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDF_Id { get; set; }
    }
}
