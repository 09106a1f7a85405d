/*
 * Carries OFF_Id and VHC_Id as plain ints, nothing more.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class VehiclesGetWorkingSessionParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}
