/*
 * Carries OFF_Id plus two integers, firstWSE_Id and secondWSE_Id, each 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleMergeWorkingSessionParameter
    {
        public int OFF_Id { get; set; }
        public int firstWSE_Id { get; set; }
        public int secondWSE_Id { get; set; }
    }
}
