/*
 * Answers order service lookups through stored procedures: zip codes and cities, hub ids by code,
 * transport pollers, customer logins, freight bill reports, import data and order ids. Each one
 * forwards its arguments by name and returns a DataSet, a bool or an int.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server.Registers;
using Quavozo.K2.Server.Orders;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.OrderService
{
	public class OrderService : DatabaseAccess
	{
		public DataSet GetZipCode(int OFF_Id, int ACO_Id, string City)
		{
			return ExecuteDataSet("k2_ordserv_get_zipcode",
				"ACO_Id", ACO_Id,
				"City", City);
		}

		public DataSet GetCity(int OFF_Id, int ACO_Id, string ZipCode)
		{
			return ExecuteDataSet("k2_ordserv_get_city",
				"ACO_Id", ACO_Id,
				"ZipCode", ZipCode);
		}

		public int GetHubByCode(int OFF_Id, string HUB_Code)
		{
			// The hub id comes back through Util.CheckForNullInteger rather than through a direct
			// cast.
			return Util.CheckForNullInteger(ExecuteScalar("k2_ordserv_get_hub_id_by_code", "OFF_Id", OFF_Id, "HUB_Code", HUB_Code));
		}

		public DataSet GetTransportPoller(int OFF_Id, int EDT_Id)
		{
			return ExecuteDataSet("k2_edt_get_pollers",
				"OFF_Id", OFF_Id,
				"EDT_Id", EDT_Id);
		}

		public bool CheckCustomerLogin(int OFF_Id, int CUS_Id, string Username, string Password)
		{
			// A login counts as valid only when the checked scalar is greater than zero, so a
			// result of zero or less gives false.
			return Util.CheckForNullInteger(ExecuteScalar("k2_ordserv_check_customer_login", "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "Username", Username, "Password", Password)) > 0;
		}

		public int GetFreightBillReport(int OFF_Id, int CUS_Id, string Username, string Password)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_ordserv_get_freightbill_report", "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "Username", Username, "Password", Password));
		}

		public DataSet GetImportDataFromLogon(int OFF_Id, string Username, string Password)
		{
			return ExecuteDataSet("k2_ordserv_get_import_data_from_logon",
				"Username", Username,
				"Password", Password);
		}

		public int GetOrderId(int OFF_Id, int? DEL_Id, string DEL_ExternalId, string DEL_FreightBill)
		{
			// DEL_Id may be null, and it is passed with the external id and freight bill. The
			// result is cast straight to int, so a null scalar throws rather than becoming a
			// default.
			return (int)ExecuteScalar("k2_ordserv_get_order_id",
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"DEL_ExternalId", DEL_ExternalId,
				"DEL_FreightBill", DEL_FreightBill);
		}
	}
}
