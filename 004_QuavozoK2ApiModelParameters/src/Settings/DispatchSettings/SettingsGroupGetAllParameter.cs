/*
 * Holds OFF_Id and parentId as the input for listing settings groups.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int parentId { get; set; }
    }
}
