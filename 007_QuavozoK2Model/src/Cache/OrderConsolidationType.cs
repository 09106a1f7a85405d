namespace Quavozo.K2.Model.Cache
{
	using System.Data;
	using Quavozo.Utility;

	/// <summary>Class Model for a Cache of OrderConsolidationType from view: OrderConsolidationType</summary>
	public class OrderConsolidationType : CacheItemModelBase
	{
		/// <summary>Property OCT_DIS_Id Dispatchtype (when consolidation order is processed) for main Order.</summary>
		public int? OCT_DIS_Id { get; set; }

		/// <summary>Property OCT_DIS_Id_SubOrders Dispatchtype (when consolidation order is processed) for sub orders.</summary>
		public int? OCT_DIS_Id_SubOrders { get; set; }

		/// <summary>Property OCT_RCS_Id Reference code series for creation of Freight bill.</summary>
		public int? OCT_RCS_Id { get; set; }

		/// <summary>Property OCT_PCA_Id_FreightBill Priceagreement for creation of freight bill.</summary>
		public int OCT_PCA_Id_FreightBill { get; set; }

		/// <summary>
		/// Property OCT_AutoConsolidateLogDeliveryTimeMinutes Log delivery time (in minutes) for when the
		/// consolidation order is automatically closed by the Run Consolidation Orders Robot.
		/// </summary>
		public int? OCT_AutoConsolidateLogDeliveryTimeMinutes { get; set; }

		/// <summary>Property OCT_CombinationOrderFreightBill External identifier for Freight bill.</summary>
		public string OCT_CombinationOrderFreightBill { get; set; }

		/// <summary>Property OCT_PODNameToIgnore Proof of delivery that will not be copied to the main order.</summary>
		public string OCT_PODNameToIgnore { get; set; }

		/// <summary>Property OCT_ManualPriceSubOrders Manual price sub orders.</summary>
		public decimal? OCT_ManualPriceSubOrders { get; set; }

		/// <summary>Property OCT_ManualShipmentPriceSubOrders Manual shipment price sub orders.</summary>
		public decimal? OCT_ManualShipmentPriceSubOrders { get; set; }

		/// <summary>Property OCT_NotToBeInvoicedMainOrder Main orders can not be invoiced.</summary>
		public bool OCT_NotToBeInvoicedMainOrder { get; set; }

		/// <summary>Property OCT_NotToBeCreditedMainOrder Main orders can not be credited.</summary>
		public bool OCT_NotToBeCreditedMainOrder { get; set; }

		/// <summary>Property OCT_NotToBeInvoicedSubOrders Sub orders can not be invoiced.</summary>
		public bool OCT_NotToBeInvoicedSubOrders { get; set; }

		/// <summary>Property OCT_NotToBeCreditedSubOrders Sub orders can not be credited.</summary>
		public bool OCT_NotToBeCreditedSubOrders { get; set; }

		/// <summary>Property OCT_TrashSubOrders All sub orders are set to deleted when creating the main order.</summary>
		public bool OCT_TrashSubOrders { get; set; }

		/// <summary>Property OCT_SummarizeDimensions Dimensions will be summarized in Consolidationorder.</summary>
		public bool OCT_SummarizeDimensions { get; set; }

		/// <summary>Property OCT_CopyPackages Packages are copied from sub orders to main order.</summary>
		public bool OCT_CopyPackages { get; set; }

		/// <summary>Property OCT_CopyPods Pods are copied from sub orders to main order.</summary>
		public bool OCT_CopyPods { get; set; }

		/// <summary>Property OCT_CopyAddServices Additional services are copied from subcorders to main order.</summary>
		public bool OCT_CopyAddServices { get; set; }

		/// <summary>Property OCT_CopyOptions Options are copied from sub orders to main order.</summary>
		public bool OCT_CopyOptions { get; set; }

		/// <summary>Property OCT_CopyPriceItems Invoice lines are copied from sub orders to main order.</summary>
		public bool OCT_CopyPriceItems { get; set; }

		/// <summary>Property OCT_CopyNotifications Notifications are copied from sub orders to main order.</summary>
		public bool OCT_CopyNotifications { get; set; }

		/// <summary>Property OCT_CopyFreightBillNumber Freight bill number from main order will be copied to the sub orders.</summary>
		public bool OCT_CopyFreightBillNumber { get; set; }

		/// <summary>Property OCT_AllowCreateMainOrder Consolidationorders can be created.</summary>
		public bool OCT_AllowCreateMainOrder { get; set; }

		/// <summary>Property OCT_ValidOrder Flag indicating what type of email should be generated for the Main order.</summary>
		public bool? OCT_ValidOrder { get; set; }

		/// <summary>Property OCT_ValidOrderSubOrders Flag indicating what type of email should be generated for the sub orders.</summary>
		public bool? OCT_ValidOrderSubOrders { get; set; }

		/// <summary>Property OCT_ReadyForInvoicingMainOrder Flag indicating what type of email should be generated for the Main order.</summary>
		public bool? OCT_ReadyForInvoicingMainOrder { get; set; }

		/// <summary>Property OCT_ReadyForInvoicingSubOrders Flag indicating what type of email should be generated for the sub orders.</summary>
		public bool? OCT_ReadyForInvoicingSubOrders { get; set; }

		/// <summary>Property OCT_HideUntilScanned Main order will not be visible until the order has been scanned.</summary>
		public bool? OCT_HideUntilScanned { get; set; }

		/// <summary>Property OCT_DoNotCreateNotificationsMainOrder No email notifications will be generated for the main order.</summary>
		public bool OCT_DoNotCreateNotificationsMainOrder { get; set; }

		/// <summary>Property OCT_CopyOrdernumberToPackageId Copy the CP's are Order number to the packages' ID.</summary>
		public bool OCT_CopyOrdernumberToPackageId { get; set; }

		/// <summary>Property OCT_NoAutomaticAutoDispatch Combination order can not be autmatically auto dispatched.</summary>
		public bool OCT_NoAutomaticAutoDispatch { get; set; }

		
		/// <summary>Constructor to create a default instance of class OrderConsolidationType</summary>
		public OrderConsolidationType() 
		{
		}

		/// <summary>Constructor to create an instance of class OrderConsolidationType from a data row</summary>
		/// <param name="dr">Data row to load data from.</param>
		public OrderConsolidationType(DataRow dr)
		{
			// The whole row is read through Load, which only forwards to LoadAsSearchResult. A
			// search-result row and a full row therefore need the same set of columns.
			this.Load(dr);
		}

		/// <summary>all loading is in fact only loading base properties (those coming from search results)</summary>
		public void LoadAsSearchResult(DataRow dr)
		{
		      // Every column named here must exist in the row, including OFF_Id and the base
		      // fields read at the end. A missing column makes the DataRow indexer throw, so the
		      // view feeding this cache has to return all of them. Assignments run in order, so a
		      // failure partway leaves the earlier properties already set on this instance.
		      this.OFF_Id = (int)dr["OFF_Id"];
this.Id = (int)dr["OCT_Id"];
this.OCT_DIS_Id = Util.CheckForNullableInteger(dr["OCT_DIS_Id"]);
this.OCT_DIS_Id_SubOrders = Util.CheckForNullableInteger(dr["OCT_DIS_Id_SubOrders"]);
this.OCT_RCS_Id = Util.CheckForNullableInteger(dr["OCT_RCS_Id"]);
// This is the only identifier here read into a non-nullable int, through a different helper from
// the neighbouring nullable ids. Whatever that helper yields for DBNull becomes the stored price
// agreement, and null cannot be represented.
this.OCT_PCA_Id_FreightBill = Util.CheckForNullInteger(dr["OCT_PCA_Id_FreightBill"]);
this.OCT_AutoConsolidateLogDeliveryTimeMinutes = Util.CheckForNullableInteger(dr["OCT_AutoConsolidateLogDeliveryTimeMinutes"]);
this.Name = (string)dr["OCT_Name"];
// A direct string cast throws InvalidCastException on DBNull. OCT_Name,
// OCT_CombinationOrderFreightBill and OCT_PODNameToIgnore therefore must be non-null in the
// source. An empty string is kept as is and not turned into null.
this.OCT_CombinationOrderFreightBill = (string)dr["OCT_CombinationOrderFreightBill"];
this.OCT_PODNameToIgnore = (string)dr["OCT_PODNameToIgnore"];
this.OCT_ManualPriceSubOrders = Util.CheckForNullableDecimal(dr["OCT_ManualPriceSubOrders"]);
this.OCT_ManualShipmentPriceSubOrders = Util.CheckForNullableDecimal(dr["OCT_ManualShipmentPriceSubOrders"]);
// Direct bool casts throw on DBNull, so each of these flag columns must be declared non-null. To
// make one of them optional, switch it to the nullable helper and a bool? property, as was done
// for OCT_ValidOrder and the other nullable flags.
this.OCT_NotToBeInvoicedMainOrder = (bool)dr["OCT_NotToBeInvoicedMainOrder"];
this.OCT_NotToBeCreditedMainOrder = (bool)dr["OCT_NotToBeCreditedMainOrder"];
this.OCT_NotToBeInvoicedSubOrders = (bool)dr["OCT_NotToBeInvoicedSubOrders"];
this.OCT_NotToBeCreditedSubOrders = (bool)dr["OCT_NotToBeCreditedSubOrders"];
this.OCT_TrashSubOrders = (bool)dr["OCT_TrashSubOrders"];
this.OCT_SummarizeDimensions = (bool)dr["OCT_SummarizeDimensions"];
this.OCT_CopyPackages = (bool)dr["OCT_CopyPackages"];
this.OCT_CopyPods = (bool)dr["OCT_CopyPods"];
this.OCT_CopyAddServices = (bool)dr["OCT_CopyAddServices"];
this.OCT_CopyOptions = (bool)dr["OCT_CopyOptions"];
this.OCT_CopyPriceItems = (bool)dr["OCT_CopyPriceItems"];
this.OCT_CopyNotifications = (bool)dr["OCT_CopyNotifications"];
this.OCT_CopyFreightBillNumber = (bool)dr["OCT_CopyFreightBillNumber"];
this.OCT_AllowCreateMainOrder = (bool)dr["OCT_AllowCreateMainOrder"];
// These five flags are three-state. Null stays distinct from false, so callers must handle the
// unset case separately instead of treating it as false.
this.OCT_ValidOrder = Util.CheckForNullableBool(dr["OCT_ValidOrder"]);
this.OCT_ValidOrderSubOrders = Util.CheckForNullableBool(dr["OCT_ValidOrderSubOrders"]);
this.OCT_ReadyForInvoicingMainOrder = Util.CheckForNullableBool(dr["OCT_ReadyForInvoicingMainOrder"]);
this.OCT_ReadyForInvoicingSubOrders = Util.CheckForNullableBool(dr["OCT_ReadyForInvoicingSubOrders"]);
this.OCT_HideUntilScanned = Util.CheckForNullableBool(dr["OCT_HideUntilScanned"]);
this.OCT_DoNotCreateNotificationsMainOrder = (bool)dr["OCT_DoNotCreateNotificationsMainOrder"];
this.OCT_CopyOrdernumberToPackageId = (bool)dr["OCT_CopyOrdernumberToPackageId"];
this.OCT_NoAutomaticAutoDispatch = (bool)dr["OCT_NoAutomaticAutoDispatch"];

// The sort order, default marker and active state go into the inherited base properties. They are
// read last, so a cast failure in any earlier column leaves them unset.
this.Order = (int)dr["OCT_Order"];
this.IsDefault = (bool)dr["OCT_Default"];
this.IsActive = (bool)dr["OCT_Active"];
		}
		

		/// <summary>Method to load the data row; it will call the LoadAsSearchResult instead.</summary>
		/// <param name="dr">Data row to load data from.</param>
		public void Load(DataRow dr)
		{
			// calling LoadAsSearchResult instead of Load
					this.LoadAsSearchResult(dr);
		}
	}
}
