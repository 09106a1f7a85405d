
/*
 * Collects shipment filter criteria: several resource keys, a DateType selector with text date
 * bounds, free-text filters and Boolean switches for scanning and direction. Its members are the
 * same as those of ShipmentSearchGetShipmentsParameter.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class ProofOfDeliveryGetShipmentsParameter
    {
        public int OFF_Id { get; set; }
        public int IOS_Id { get; set; }
        public int SUP_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int HUB_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DateType { get; set; }
        /// <summary>
        /// Dates arrive as strings rather than DateTime, so parsing and format are left to the
        /// consumer; unset they are null.
        /// </summary>
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string FreightBill { get; set; }
        public string SenderReference { get; set; }
        public string ReceiverReference { get; set; }
        public string PackageId { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string SenderCity { get; set; }
        public string ReceiverCity { get; set; }
        public string ExtraId1 { get; set; }
        public string Trail { get; set; }
        public string Resource { get; set; }
        /// <summary>
        /// Each switch from here down reads as false when not set.
        /// </summary>
        public bool ActiveAffectsVehicleLoad { get; set; }
        public bool InScannedInPeriod { get; set; }
        public bool OutScannedInPeriod { get; set; }
        public bool Incoming { get; set; }
        public bool Outgoing { get; set; }
        public bool IncludeShipmentForOtherResources { get; set; }
    }
}
