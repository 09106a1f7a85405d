/*
 * Holds OFF_Id and SWW_Id, each 0 on a new instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}
