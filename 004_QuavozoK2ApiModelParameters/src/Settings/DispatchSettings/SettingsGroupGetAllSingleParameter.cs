/*
 * Holds OFF_Id and SWG_Id for the GetAllSingle settings group request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}
