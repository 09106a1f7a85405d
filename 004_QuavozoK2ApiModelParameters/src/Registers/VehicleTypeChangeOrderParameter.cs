/*
 * Carries OFF_Id, VHT_Id and an Up flag; Up reads false when it is unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int VHT_Id { get; set; }
        public bool Up { get; set; }
    }
}
