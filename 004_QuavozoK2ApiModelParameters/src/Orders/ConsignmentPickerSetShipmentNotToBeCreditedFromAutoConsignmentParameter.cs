namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for setting shipment not to be credited from ConsignmentPickerScreen
    /// </summary>
    public class ConsignmentPickerSetShipmentNotToBeCreditedFromAutoConsignmentParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// shipment id
        /// </summary>
        public int SHI_Id { get; set; }

        /// <summary>
        /// USR.id
        /// </summary>
        public int USR_Id { get; set; }
     }
}
