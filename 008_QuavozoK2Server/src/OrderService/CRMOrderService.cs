/*
 * Serves customer, access and turnover lookups for an OFF_Id through stored procedures. Customers
 * come back as models built by Registers.Customer.FillModels. Access checks return an int from the
 * procedure, and sales figures come back as a DataSet whose grouping follows the flags passed in.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server.Registers;
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.OrderService
{
	public class CRMOrderService : DatabaseAccess
	{
		public List<Model.Customer> GetCustomers(int OFF_Id)
		{
			return Registers.Customer.FillModels(ExecuteDataSet("k2_ordserv_crm_get_customers", "OFF_Id", OFF_Id));
		}

		public int CheckAccess(int OFF_Id, string username, string password)
		{
			// The username and password go to the procedure as given, and its scalar passes
			// through Util.CheckForNullInteger.
			return Util.CheckForNullInteger(ExecuteScalar("k2_ordserv_crm_check_access", "OFF_Id", OFF_Id, "username", username, "password", password));
		}

		public DataSet GetSales(int OFF_Id, DateTime dateFrom, DateTime dateTo, string CUS_CustomerCode, string REG_Name, string groupByPeriod, bool groupByCustomerCode, bool groupByServiceType, bool groupByVehicleType, bool groupByRegion)
		{
			return ExecuteDataSet("k2_ordserv_crm_get_turnover",
				"OFF_Id", OFF_Id,
				"DateFrom", dateFrom,
				"DateTo", dateTo,
				"CUS_CustomerCode", CUS_CustomerCode,
				"REG_Name", REG_Name,
				"GroupByPeriod", groupByPeriod,
				"GroupByCustomerCode", groupByCustomerCode,
				"GroupByServiceType", groupByServiceType,
				"GroupByVehicleType", groupByVehicleType,
				"GroupByRegion", groupByRegion);
		}
	}
}
