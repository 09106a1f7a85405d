/*
 * Carries OFF_Id, WSE_Id, VHC_Id and USR_Id as plain ints, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionUpdateVehicleParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public int VHC_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
