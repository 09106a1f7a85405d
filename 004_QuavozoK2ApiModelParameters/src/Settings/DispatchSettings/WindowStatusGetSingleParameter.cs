/*
 * Holds OFF_Id and SWT_Id, each zero on a fresh instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWT_Id { get; set; }
    }
}
