/*
 * Carries OFF_Id, SOS_Id and SOS_SWG_Id as ints for saving a view setting, while SOS_SOP_Id,
 * despite its suffix, is typed SOP_StateWindowOfficeSelectionPart from Quavozo.K2.Model.Tables.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupSaveViewSettingParameter
    {
        public int OFF_Id { get; set; }
        public int SOS_Id { get; set; }
        public int SOS_SWG_Id { get; set; }
        public SOP_StateWindowOfficeSelectionPart SOS_SOP_Id { get; set; }
    }
}
