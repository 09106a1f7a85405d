/*
 * Carries OFF_Id and DSI_Id, keyed by DSI_Id rather than DVN_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int DSI_Id { get; set; }
    }
}
