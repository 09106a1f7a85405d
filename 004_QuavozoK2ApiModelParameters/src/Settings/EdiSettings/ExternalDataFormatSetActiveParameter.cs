/*
 * Carries OFF_Id, EDF_Id and EDF_Active; an unset EDF_Active is false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDF_Id { get; set; }
        public bool EDF_Active { get; set; }
    }
}
