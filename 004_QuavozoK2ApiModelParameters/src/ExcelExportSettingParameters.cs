/*
 * Parameter classes for Excel export settings. Create identifies a setting by export type and
 * name. Change, delete and the visible-columns request identify it by EES_Id. Column saving sets
 * one column's order and visibility.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class ExcelExportSettingGetSettingsParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Typed as the EET_ExcelExportType enum, so an unset instance holds that enum's zero
        /// value.
        /// </summary>
        public EET_ExcelExportType EET_Id { get; set; }
    }
    public class ExcelExportSettingCreateSettingParameter
    {
        public int OFF_Id { get; set; }
        public EET_ExcelExportType EES_EET_Id { get; set; }
        /// <summary>
        /// Create supplies no EES_Id, while change and delete below address an existing setting
        /// only by EES_Id.
        /// </summary>
        public string EES_Name { get; set; }
    }
    public class ExcelExportSettingChangeSettingParameter
    {
        public int OFF_Id { get; set; }
        public int EES_Id { get; set; }
        public string EES_Name { get; set; }
    }
    public class ExcelExportSettingDeleteSettingParameter
    {
        public int OFF_Id { get; set; }
        public int EES_Id { get; set; }
    }
    public class ExcelExportSettingSaveColumnParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// EEK_Id is a plain int, so an unset value is 0; the class itself does not decide between
        /// insert and update.
        /// </summary>
        public int EEK_Id { get; set; }
        public int EEK_EES_Id { get; set; }
        public int EEK_EEC_Id { get; set; }
        public int EEK_Order { get; set; }
        public bool EEK_Visible { get; set; }
    }
    public class ExcelExportSettingGetColumnsParameter
    {
        public int OFF_Id { get; set; }
        public EET_ExcelExportType EET_Id { get; set; }
        public int EES_Id { get; set; }
    }
    public class ExcelExportSettingGetVisibleColumnsParameter
    {
        public int OFF_Id { get; set; }
        public int EES_Id { get; set; }
    }
}
