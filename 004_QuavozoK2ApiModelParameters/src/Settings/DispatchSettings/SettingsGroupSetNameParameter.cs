/*
 * Carries OFF_Id, SWG_Id and the new SWG_Name; SWG_Name is null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
        public string SWG_Name { get; set; }
    }
}
