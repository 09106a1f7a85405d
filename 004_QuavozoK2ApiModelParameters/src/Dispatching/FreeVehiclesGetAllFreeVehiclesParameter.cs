/*
 * Holds only a settable int OFF_Id, which defaults to 0 and has no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FreeVehiclesGetAllFreeVehiclesParameter
    {
        public int OFF_Id { get; set; }
    }
}
