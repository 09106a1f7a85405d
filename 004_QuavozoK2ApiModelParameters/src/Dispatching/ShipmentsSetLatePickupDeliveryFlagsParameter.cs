/*
 * Carries OFF_Id, SHI_Id and two independent flags, so both values travel together and an unset
 * flag reads false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetLatePickupDeliveryFlagsParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public bool SHI_LatePickupCleared { get; set; }
        public bool SHI_LateDeliveryCleared { get; set; }
    }
}
