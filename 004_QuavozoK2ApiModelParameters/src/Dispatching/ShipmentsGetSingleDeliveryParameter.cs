/*
 * Looks up by DEL_Id together with OFF_Id; both are plain ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsGetSingleDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
