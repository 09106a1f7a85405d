/*
 * Pairs OFF_Id with SWT_Id, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWT_Id { get; set; }
    }
}
