/*
 * Carries OFF_Id, SWC_Id and a string SWC_Name, which stays null if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnSetNameParameter
    {
        public int OFF_Id { get; set; }
        public Int32 SWC_Id { get; set; }
        public string SWC_Name { get; set; }
    }
}
