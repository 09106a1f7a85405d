/*
 * Carries OFF_Id, SHI_Id and one flag, SHI_LateDeliveryCleared, which defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetLateDeliveryFlagParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public bool SHI_LateDeliveryCleared { get; set; }
    }
}
