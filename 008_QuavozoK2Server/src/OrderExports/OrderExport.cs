/*
 * Reads and records order export data through stored procedures, and every call carries OFF_Id. It
 * reads deliveries, invoice items and corrections from a DateFrom onward, along with export
 * settings, region codes and customer currency. It writes export rows through Save and marks
 * deliveries, corrections, expenses, price items and credits through their own procedures. Other
 * calls store warnings that hold an expected and an exported value, save external export ids,
 * update import dates, and link invoices and bills to a logical name and reader class.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server.Orders;
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.OrderExports
{
	public class OrderExport : DatabaseAccess
	{
		/// <summary>
		/// The rows from k2_oex_get_all become model deliveries through
		/// Orders.OrderDataStructure.LoadDeliveries, so that DataSet's shape must match what
		/// LoadDeliveries reads.
		/// </summary>
		public List<Model.Order.Delivery> GetAll(int OFF_Id, System.DateTime DateFrom)
		{
			// Arguments are given as alternating parameter names and values, so each name must
			// directly precede its value, here and in every call below.
			DataSet dataSet = ExecuteDataSet("k2_oex_get_all", "OFF_Id", OFF_Id, "DateFrom", DateFrom);
				
			return Orders.OrderDataStructure.LoadDeliveries(dataSet);
		}

		public DataSet GetExportSettings(int OFF_Id)
		{
			return ExecuteDataSet("k2_oes_get_order_export_settings", "OFF_Id", OFF_Id);
		}

		public DataSet GetItemsForInvoice(int OFF_Id, DateTime DateFrom)
		{
			return ExecuteDataSet("k2_oex_get_items_for_invoice", "OFF_Id", OFF_Id, "DateFrom", DateFrom);
		}

		public DataSet GetCorrectionsForExport(int OFF_Id, DateTime DateFrom)
		{
			return ExecuteDataSet("k2_oex_get_corrections_for_export", "OFF_Id", OFF_Id, "DateFrom", DateFrom);
		}

		/// <summary>
		/// Each argument is sent as its own named parameter to k2_oex_save. The POD time and
		/// departure time are nullable, unlike the order date. The scalar result goes through
		/// Util.CheckForNullInteger and comes back as the int.
		/// </summary>
		public int Save(
			int OFF_Id,
			int OEX_Id,
			int OEX_DEL_Id,
			int OEX_SHI_Id,
			int OEX_STY_Id,
			int OEX_DCO_Id,
			DateTime OEX_OrderDate,
			string OEX_CustomerCode,
			string OEX_CustomerProject,
			string OEX_ProjectNumber,
			string OEX_AddrLine1From,
			string OEX_CityFrom,
			string OEX_AddrLine1To,
			string OEX_CityTo,
			string OEX_ExternalMessage,
			string OEX_CustomerReference,
			string OEX_FreightBill,
			string OEX_HAWB,
			string OEX_SenderReference,
			string OEX_ReceiverReference,
			string OEX_ServiceType,
			int OEX_Packages,
			decimal OEX_Volume,
			decimal OEX_Weight,
			decimal OEX_PricingWeight,
			decimal OEX_UnitPrice,
			decimal OEX_FuelExtra,
			decimal OEX_Price,
			string OEX_PriceItemCode,
			string OEX_UnitName,
			string OEX_CurrencyCode,
			string OEX_HubFromTo,
			string OEX_Regions,
            string OEX_RegionPrices,
			string OEX_RegionFuelExtra,
			DateTime? OEX_POD_DateTime,
			string OEX_POD_Name,
			string OEX_POD_POT_Name,
			DateTime? OEX_DepartureTime)
		{
			// The pairs need not follow the signature's order, but each name must stay next to its
			// value. A new column needs an entry both in the signature and in this list.
			return Util.CheckForNullInteger(ExecuteScalar("k2_oex_save",
				"OFF_Id", OFF_Id,
				"OEX_Id", OEX_Id,
				"OEX_DEL_Id", OEX_DEL_Id,
				"OEX_SHI_Id", OEX_SHI_Id,
				"OEX_STY_Id", OEX_STY_Id,
				"OEX_DCO_Id", OEX_DCO_Id,
				"OEX_OrderDate", OEX_OrderDate,
				"OEX_CustomerCode", OEX_CustomerCode,
				"OEX_CustomerProject", OEX_CustomerProject,
				"OEX_ProjectNumber", OEX_ProjectNumber,
				"OEX_AddrLine1From", OEX_AddrLine1From,
				"OEX_CityFrom", OEX_CityFrom,
				"OEX_AddrLine1To", OEX_AddrLine1To,
				"OEX_CityTo", OEX_CityTo,
				"OEX_ExternalMessage", OEX_ExternalMessage,
				"OEX_CustomerReference", OEX_CustomerReference,
				"OEX_FreightBill", OEX_FreightBill,
				"OEX_HAWB", OEX_HAWB,
				"OEX_SenderReference", OEX_SenderReference,
				"OEX_ReceiverReference", OEX_ReceiverReference,
				"OEX_ServiceType", OEX_ServiceType,
				"OEX_Packages", OEX_Packages,
				"OEX_Volume", OEX_Volume,
				"OEX_Weight", OEX_Weight,
				"OEX_PricingWeight", OEX_PricingWeight,
				"OEX_UnitPrice", OEX_UnitPrice,
				"OEX_FuelExtra", OEX_FuelExtra,
				"OEX_Price", OEX_Price,
				"OEX_PriceItemCode", OEX_PriceItemCode,
				"OEX_UnitName", OEX_UnitName,
				"OEX_CurrencyCode", OEX_CurrencyCode,
				"OEX_HubFromTo", OEX_HubFromTo,
				"OEX_Regions", OEX_Regions,
				"OEX_RegionPrices", OEX_RegionPrices,
				"OEX_RegionFuelExtra", OEX_RegionFuelExtra,
				"OEX_POD_DateTime", OEX_POD_DateTime,
				"OEX_POD_Name", OEX_POD_Name,
				"OEX_POD_POT_Name", OEX_POD_POT_Name,
				"OEX_DepartureTime", OEX_DepartureTime));
		}

		/// <summary>
		/// SetInvoiced is passed along with the export date, and the bool returned is whatever
		/// ExecuteNonQuery reports.
		/// </summary>
		public bool SaveDelivery(int OFF_Id, int DEL_Id, DateTime ExportedDate, bool SetInvoiced)
		{
			return ExecuteNonQuery("k2_oex_save_delivery",
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"SetInvoiced", SetInvoiced,
				"ExportedDate", ExportedDate);
		}

		/// <summary>
		/// Unlike in SaveDelivery, the delivery id arrives here as a string and is sent unchanged
		/// as DEL_Id, together with OrderExportId.
		/// </summary>
		public bool SaveDeliveryExportID(int OFF_Id, string DEL_Id, string ExportId)
		{
			return ExecuteNonQuery("k2_oex_save_exportid",
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"OrderExportId", ExportId);
		}

		public bool SaveCorrection(int OFF_Id, int DCO_Id, DateTime ExportedDate)
		{
			return ExecuteNonQuery("k2_oex_save_correction",
				"OFF_Id", OFF_Id,
				"DCO_Id", DCO_Id,
				"ExportedDate", ExportedDate);
		}

		/// <summary>
		/// SaveDirectExpense, SavePriceAddService, SavePriceExpense and SavePriceItem share one
		/// shape: OFF_Id and a single row id are sent to the matching k2_oex_save_ procedure, and
		/// the ExecuteNonQuery result is returned.
		/// </summary>
		public bool SaveDirectExpense(int OFF_Id, int DEX_Id)
		{
			return ExecuteNonQuery("k2_oex_save_direct_expense",
				"OFF_Id", OFF_Id,
				"DEX_Id", DEX_Id);
		}

		public bool SavePriceAddService(int OFF_Id, int PAS_Id)
		{
			return ExecuteNonQuery("k2_oex_save_add_service",
				"OFF_Id", OFF_Id,
				"PAS_Id", PAS_Id);
		}

		public bool SavePriceExpense(int OFF_Id, int PEX_Id)
		{
			return ExecuteNonQuery("k2_oex_save_price_expense",
				"OFF_Id", OFF_Id,
				"PEX_Id", PEX_Id);
		}

		public bool SavePriceItem(int OFF_Id, int PIT_Id)
		{
			return ExecuteNonQuery("k2_oex_save_price_item",
				"OFF_Id", OFF_Id,
				"PIT_Id", PIT_Id);
		}

		public DataSet GetRegionCodes(int OFF_Id)
		{
			return ExecuteDataSet("k2_oex_get_region_codes",
				"OFF_Id", OFF_Id);
		}

		public DataSet GetCustomerCurrency(int OFF_Id, int CUS_Id)
		{
			return ExecuteDataSet("k2_oex_get_customer_currency",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id);
		}

		/// <summary>
		/// The warning is stored against both DEL_Id and DCO_Id, with the message and the expected
		/// and exported decimals kept side by side.
		/// </summary>
		public bool SaveWarning(int OFF_Id, int DEL_Id, int DCO_Id, string message, decimal expectedValue, decimal exportedValue)
		{
			return ExecuteNonQuery("k2_oex_save_warning",
				"OFF_Id", OFF_Id,
				"OEW_DEL_Id", DEL_Id,
				"OEW_DCO_Id", DCO_Id,
				"OEW_Message", message,
				"OEW_ExpectedValue", expectedValue,
				"OEW_ExportedValue", exportedValue);
		}

		public DateTime GetLatestExportDate(int OFF_Id)
		{
			// The scalar is cast straight to DateTime, so a null or non-date result throws instead
			// of falling back to a default.
			return (DateTime)ExecuteScalar("k2_oex_get_oldest_export_date",
				"OFF_Id", OFF_Id);
		}

		/// <summary>
		/// The argument order here is RCU_Id then OFF_Id, the reverse of the other methods, but the
		/// procedure receives both by name.
		/// </summary>
		public void SetAsCredited(int RCU_Id, int OFF_Id)
		{
			ExecuteNonQuery("k2_oex_set_as_credited", "OFF_Id", OFF_Id, "RCU_Id", RCU_Id);
		}

		public void SaveRcuExportId(int OFF_Id, int RCU_Id, string exportId)
		{
			ExecuteNonQuery("k2_oex_save_rcu_exportid",
				"OFF_Id", OFF_Id,
				"RCU_Id", RCU_Id,
				"RCU_ExportId", exportId);
		}

		public void UpdateImportDate(int OFF_Id, int OES_Id, DateTime OES_LatestImportDate)
		{
			ExecuteNonQuery("k2_oex_update_imported_date",
				"OFF_Id", OFF_Id,
				"OES_Id", OES_Id,
				"OES_LatestImportDate", OES_LatestImportDate);
		}

		/// <summary>
		/// Links invoice INH_Id to the given FSF_LogicalName and FST_ReaderClass. ConnectBillToiDoc
		/// does the same for bill SBI_Id.
		/// </summary>
		public void ConnectInvoiceToiDoc(int OFF_Id, int INH_Id, string FSF_LogicalName, string FST_ReaderClass)
		{
			ExecuteNonQuery("k2_oex_connect_invoice",
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id,
				"FSF_LogicalName", FSF_LogicalName,
				"FST_ReaderClass", FST_ReaderClass);
		}

		public void ConnectBillToiDoc(int OFF_Id, int SBI_Id, string FSF_LogicalName, string FST_ReaderClass)
		{
			ExecuteNonQuery("k2_oex_connect_bill",
				"OFF_Id", OFF_Id,
				"SBI_Id", SBI_Id,
				"FSF_LogicalName", FSF_LogicalName,
				"FST_ReaderClass", FST_ReaderClass);
		}
	}
}
