/*
 * Carries OFF_Id, VHC_Id and VHC_StayTime as plain ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class VehiclesSetStayTimeParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int VHC_StayTime { get; set; }
    }
}
