/*
 * Carries OFF_Id and DSI_Id, both zero when left unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int DSI_Id { get; set; }
    }
}
