/*
 * Parameter classes for mobile data settings. The save and delete classes both wrap a full
 * Quavozo.K2.Model.MobileDataSetting, which stays null unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class MobileDataSettingGetAllParameter
    {
        public int OFF_Id { get; set; }
    }

    public class MobileDataSettingSaveParameter
    {
        public Quavozo.K2.Model.MobileDataSetting model { get; set; }
    }

    public class MobileDataSettingDeleteParameter
    {
        public Quavozo.K2.Model.MobileDataSetting model { get; set; }
    }
}
