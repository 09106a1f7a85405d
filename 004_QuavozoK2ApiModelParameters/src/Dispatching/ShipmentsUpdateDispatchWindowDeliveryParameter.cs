/*
 * Carries OFF_Id, DEL_Id and a reactivate flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsUpdateDispatchWindowDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public bool reactivate { get; set; }
    }
}
