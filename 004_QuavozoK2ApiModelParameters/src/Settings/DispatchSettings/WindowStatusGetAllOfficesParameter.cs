/*
 * Holds only OFF_Id for fetching all offices.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllOfficesParameter
    {
        public int OFF_Id { get; set; }
    }
}
