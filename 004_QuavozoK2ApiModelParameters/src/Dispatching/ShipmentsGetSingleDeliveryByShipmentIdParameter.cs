/*
 * Looks up by SHI_Id together with OFF_Id; both are plain ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsGetSingleDeliveryByShipmentIdParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
