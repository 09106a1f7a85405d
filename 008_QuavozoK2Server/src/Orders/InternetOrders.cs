/*
 * Serves internet orders from k2_ior_ stored procedures, each keyed by an office id plus a user,
 * delivery or customer reference id. Most methods return the procedure's DataSet as is. Only
 * GetInternetOrdersDeliveries turns its result into Delivery objects, via
 * OrderDataStructure.LoadDeliveries.
 */
using Quavozo.K2.Model.Order;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
	public class InternetOrders : DatabaseAccess
	{
		public DataSet GetInternetOrdersList(int OFF_Id, int USR_Id)
		{
			return ExecuteDataSet("k2_ior_get_internet_orders_list", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"USR_Id",
				USR_Id
			});
		}
		public List<Delivery> GetInternetOrdersDeliveries(int OFF_Id, int USR_Id)
		{
			DataSet orderDeliveries = ExecuteDataSet("k2_ior_get_internet_orders_deliveries", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"USR_Id",
				USR_Id
			});
			return OrderDataStructure.LoadDeliveries(orderDeliveries);
		}
		public DataSet GetOffices(int OFF_Id, int USR_Id)
		{
			return ExecuteDataSet("k2_ior_get_offices", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"USR_Id",
				USR_Id
			});
		}
		/// <summary>
		/// OpenInternetDelivery and CloseInternetDelivery take the same office, delivery and user
		/// ids and differ only in the procedure called. Both return whatever DataSet that procedure
		/// produces.
		/// </summary>
		public DataSet OpenInternetDelivery(int OFF_Id, int DEL_Id, int USR_Id)
		{
			return ExecuteDataSet("k2_ior_open_internet_order", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEL_Id",
				DEL_Id,
				"USR_Id",
				USR_Id
			});
		}
		public DataSet CloseInternetDelivery(int OFF_Id, int DEL_Id, int USR_Id)
		{
			return ExecuteDataSet("k2_ior_close_internet_order", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEL_Id",
				DEL_Id,
				"USR_Id",
				USR_Id
			});
		}
		public DataSet GetSingle(int OFF_Id, int DEL_Id)
		{
			return ExecuteDataSet("k2_ior_get_single", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEL_Id",
				DEL_Id
			});
		}
		/// <summary>
		/// CRE_Id and CUS_Id are both sent exactly as given, with no zero-to-null conversion, so
		/// how they combine is decided by the procedure alone.
		/// </summary>
		public DataSet GetCustomerConfirmationData(int OFF_Id, int CRE_Id, int CUS_Id)
		{
			return ExecuteDataSet("k2_ior_get_customer_confirmation_data", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CRE_Id",
				CRE_Id,
				"CUS_Id",
				CUS_Id
			});
		}
	}
}
