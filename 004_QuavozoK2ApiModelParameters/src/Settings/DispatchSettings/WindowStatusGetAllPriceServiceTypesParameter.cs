/*
 * Holds only OFF_Id for fetching all price service types.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllPriceServiceTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}
