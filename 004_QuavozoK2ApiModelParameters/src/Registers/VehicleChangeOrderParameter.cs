/*
 * Carries OFF_Id, VHC_Id and an Up flag; Up reads false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public bool Up { get; set; }
    }
}
