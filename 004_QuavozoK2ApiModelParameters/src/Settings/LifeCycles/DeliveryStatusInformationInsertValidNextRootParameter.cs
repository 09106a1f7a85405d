/*
 * Carries OFF_Id plus a DSI_Id_From and DSI_Id_To pair, all plain integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationInsertValidNextRootParameter
    {
        public int OFF_Id { get; set; }
        public int DSI_Id_From { get; set; }
        public int DSI_Id_To { get; set; }
    }
}
