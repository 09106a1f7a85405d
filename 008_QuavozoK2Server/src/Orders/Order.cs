/*
 * Wraps stored procedures for order handling: service, expense, currency, container and invoice
 * lookups, delete checks, working sessions, customer credit and direct payments. Each method sends
 * the office id first and its other arguments after it as name-value pairs. Most return the
 * DataSet or a Util-converted scalar unchanged. The delete checks reduce an int result to a bool,
 * and the two direct payment methods load the first result table into DeliveryReceiptInformation
 * objects.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Order;
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
	public class Order : DatabaseAccess
	{
		public DataSet GetDeliveryMinimal(int OFF_Id, int DEL_Id)
		{
			return ExecuteDataSet("k2_ord_get_delivery_minimal", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEL_Id",
				DEL_Id
			});
		}
		public decimal GetAddServiceTypeOffTimeFactor(int OFF_Id, int PLI_Id, int PAT_Id)
		{
			return Util.CheckForNullDecimal(ExecuteScalar("k2_ord_get_add_service_type_off_time_factor", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"PLI_Id",
				PLI_Id,
				"PAT_Id",
				PAT_Id
			}));
		}
		public DataSet GetAddServiceTypes(int OFF_Id, int PLI_Id)
		{
			return ExecuteDataSet("k2_ord_get_add_service_types", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"PLI_Id",
				PLI_Id
			});
		}
		public DataSet GetExpenseTypes(int OFF_Id, int PLI_Id)
		{
			return ExecuteDataSet("k2_ord_get_expense_types", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"PLI_Id",
				PLI_Id
			});
		}
		public DataSet GetCurrencies(int OFF_Id)
		{
			return ExecuteDataSet("k2_ord_get_currencies", new object[]
			{
				"OFF_Id",
				OFF_Id
			});
		}
		public DataSet GetContainersAvailable(int OFF_Id, int CON_COT_Id, DateTime DateFrom, DateTime DateTo)
		{
			return ExecuteDataSet("k2_ord_get_containers_available", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CON_COT_Id",
				CON_COT_Id,
				"DateFrom",
				DateFrom,
				"DateTo",
				DateTo
			});
		}
		public DataSet GetInvoiceStatuses(int OFF_Id)
		{
			return ExecuteDataSet("k2_ord_get_invoice_statuses", new object[]
			{
				"OFF_Id",
				OFF_Id
			});
		}
		public int GetOfficeIdForDelivery(int OFF_Id, int DEL_Id)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_ord_get_office_id_for_delivery", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEL_Id",
				DEL_Id
			}));
		}
		public bool SetAsPayingCustomer(int OFF_Id, int CUS_Id)
		{
			return ExecuteNonQuery("k2_ord_set_as_paying_customer", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Id",
				CUS_Id
			});
		}
		/// <summary>
		/// Uses a k2_del_ procedure rather than a k2_ord_ one, and sends the date range as DateFrom
		/// and DateTo.
		/// </summary>
		public DataSet GetCollectionFreights(int OFF_Id, DateTime DateFrom, DateTime DateTo)
		{
			return ExecuteDataSet("k2_del_get_collection_freights", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DateFrom",
				DateFrom,
				"DateTo",
				DateTo
			});
		}
		/// <summary>
		/// PCA_Id is passed through NullIfZeroOrEmpty while CUS_Id is sent unchanged. The scalar
		/// comes back as a string via Util.CheckForNullString.
		/// </summary>
		public string GetPackageId(int OFF_Id, int CUS_Id, int PCA_Id)
		{
			return Util.CheckForNullString(ExecuteScalar("k2_ord_get_package_id", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Id",
				CUS_Id,
				"PCA_Id",
				base.NullIfZeroOrEmpty(PCA_Id)
			}));
		}
		/// <summary>
		/// The helper reads back the value named Result, and the method returns true when it is
		/// zero or negative and false when it is positive. For example, a Result of 0 gives true
		/// and 3 gives false. CheckDeleteExpense and CheckDeleteDirectExpense apply the same rule.
		/// </summary>
		public bool CheckDeleteAddService(int OFF_Id, int PAS_Id)
		{
			return Util.CheckForNullInteger(ExecuteNonQueryParameterResult("k2_ord_check_delete_add_service", "Result", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"PAS_Id",
				PAS_Id
			})) <= 0;
		}
		public bool CheckDeleteExpense(int OFF_Id, int PEX_Id)
		{
			return Util.CheckForNullInteger(ExecuteNonQueryParameterResult("k2_ord_check_delete_expense", "Result", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"PEX_Id",
				PEX_Id
			})) <= 0;
		}
		public bool CheckDeleteDirectExpense(int OFF_Id, int DEX_Id)
		{
			return Util.CheckForNullInteger(ExecuteNonQueryParameterResult("k2_ord_check_delete_direct_expense", "Result", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEX_Id",
				DEX_Id
			})) <= 0;
		}
		public DataSet CheckCustomerCredit(int OFF_Id, int CUS_Id)
		{
			return ExecuteDataSet("k2_ord_check_customer_credit", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Id",
				CUS_Id
			});
		}
		/// <summary>
		/// This overload looks a session up by its own id. The three-argument overload below calls
		/// a different procedure and selects by employee and vehicle instead.
		/// </summary>
		public DataSet GetWorkingSession(int OFF_Id, int WSE_Id)
		{
			return ExecuteDataSet("k2_ord_get_working_session_by_id", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"WSE_Id",
				WSE_Id
			});
		}
		/// <summary>
		/// EMP_Id and VHC_Id both go through NullIfZeroOrEmpty before being sent, unlike OFF_Id.
		/// </summary>
		public DataSet GetWorkingSession(int OFF_Id, int EMP_Id, int VHC_Id)
		{
			return ExecuteDataSet("k2_ord_get_working_session", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EMP_Id",
				base.NullIfZeroOrEmpty(EMP_Id),
				"VHC_Id",
				base.NullIfZeroOrEmpty(VHC_Id)
			});
		}
		/// <summary>
		/// Runs the payment procedure, then loads each row of its first result table into a new
		/// DeliveryReceiptInformation, keeping row order. There is no empty-DataSet check here, so
		/// the result must contain at least one table.
		/// </summary>
		public List<DeliveryReceiptInformation> RegisterDirectPayment(int OFF_Id, int DEL_Id, int BAA_Id, int USR_Id, DateTime REC_PaymentDate)
		{
			DataSet dataSet = ExecuteDataSet("k2_ord_dp_register_direct_payment", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"DEL_Id",
				DEL_Id,
				"BAA_Id",
				BAA_Id,
				"USR_Id",
				USR_Id,
				"REC_PaymentDate",
				REC_PaymentDate
			});
			List<DeliveryReceiptInformation> list = new List<DeliveryReceiptInformation>();
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				list.Add(new DeliveryReceiptInformation());
				list[list.Count - 1].Load(row);
			}
			return list;
		}
		/// <summary>
		/// Follows the same pattern as RegisterDirectPayment but is keyed by REC_Id instead of
		/// DEL_Id. It likewise needs at least one result table.
		/// </summary>
		public List<DeliveryReceiptInformation> DeleteDirectPayment(int OFF_Id, int REC_Id, int USR_Id)
		{
			DataSet dataSet = ExecuteDataSet("k2_ord_dp_delete_direct_payment", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"REC_Id",
				REC_Id,
				"USR_Id",
				USR_Id
			});
			List<DeliveryReceiptInformation> list = new List<DeliveryReceiptInformation>();
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				list.Add(new DeliveryReceiptInformation());
				list[list.Count - 1].Load(row);
			}
			return list;
		}
	}
}
