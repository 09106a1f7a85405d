/*
 * Holds OFF_Id and USR_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class SettingsDeleteDockSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
