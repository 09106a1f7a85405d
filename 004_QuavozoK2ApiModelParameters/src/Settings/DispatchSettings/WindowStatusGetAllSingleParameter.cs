/*
 * Holds OFF_Id and SWT_Id for the GetAllSingle window status request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWT_Id { get; set; }
    }
}
