/*
 * Holds OFF_Id and SWW_Id as the input for listing a window's columns.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}
