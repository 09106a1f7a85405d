/*
 * Gathers OFF_Id, DEL_Id, EDT_Id, USR_Id and a MessageType string with twenty flags. Eighteen of
 * those flags carry an Include prefix, and the other two are Validated and Response. Every flag is
 * false on a new instance, so each must be set explicitly to read true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureUpdateShipmentSyncDelParameter
	{
		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }
		public bool Validated { get; set; }
		/// <summary>
		/// The eighteen Include flags run from here through IncludeDangerousGoods and are
		/// independent, since nothing here links one to another.
		/// </summary>
		public bool IncludeServiceData { get; set; }
		public bool IncludeCustomer { get; set; }
		public bool IncludeCustomerReference { get; set; }
		public bool IncludeTimesAndStatusInfo { get; set; }
		public bool IncludeInfo { get; set; }
		public bool IncludeOrderData { get; set; }
		public bool IncludePricing { get; set; }
		public bool IncludeCashOnDelivery { get; set; }
		public bool IncludeShipment { get; set; }
		public bool IncludeNotificationRequest { get; set; }
		public bool IncludePackage { get; set; }
		public bool IncludePackageScan { get; set; }
		public bool IncludeExtraGoodsData { get; set; }
		public bool IncludeProofOfDelivery { get; set; }
		public bool IncludeCollectionFreight { get; set; }
		public bool IncludeDocument { get; set; }
		public bool IncludeResource { get; set; }
		public bool IncludeDangerousGoods { get; set; }
		/// <summary>
		/// Response stands apart from the Include group and also defaults to false.
		/// </summary>
		public bool Response { get; set; }
		public int EDT_Id { get; set; }
		public int USR_Id { get; set; }
		public string MessageType { get; set; }
	}
}
