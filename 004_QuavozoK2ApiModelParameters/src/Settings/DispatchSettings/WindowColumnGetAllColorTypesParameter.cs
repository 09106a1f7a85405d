/*
 * Holds only OFF_Id for fetching all window column color types.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnGetAllColorTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}
