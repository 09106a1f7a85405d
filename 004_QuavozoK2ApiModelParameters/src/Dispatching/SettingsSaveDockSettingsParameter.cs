/*
 * Holds OFF_Id, USR_Id and four USD_ values: three strings and USD_Object, which is typed object.
 * All four are null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class SettingsSaveDockSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public string USD_Setting { get; set; }
        public object USD_Object { get; set; }
        public string USD_AvalonDock { get; set; }
        public string USD_TelerikDock { get; set; }
    }
}
