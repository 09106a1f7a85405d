/*
 * Holds OFF_Id and SWW_Id for the GetAllSingle window request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}
