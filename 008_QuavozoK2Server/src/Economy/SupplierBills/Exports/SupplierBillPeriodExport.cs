/*
 * Reads and records supplier bill exports through stored procedures of the k2_ses_exp family. Each
 * call passes OFF_Id and the relevant ids to the DatabaseAccess base as alternating name and value
 * arguments. Export lists, export data, bill and delivery details and the period account come back
 * as raw DataSets for the caller to read, and only the period bill list is turned into model
 * objects. Writes go the other way: the export log returns an int built from the procedure's
 * scalar result, and the counter save returns the base class's bool.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.SupplierBills.Exports
{
	public class SupplierBillPeriodExport : DatabaseAccess
	{

		public DataSet GetSupplierBillPeriodExports(int OFF_Id, int SBP_Id)
		{
			return ExecuteDataSet("k2_ses_exp_get_all_supplier_bill_period_exports"
				, "OFF_Id"	    , OFF_Id
				, "SBP_Id"	    , SBP_Id);
		}

		public DataSet GetSupplierBillExportData(int OFF_Id, int SES_Id)
		{
			return ExecuteDataSet("k2_ses_exp_get_supplier_bill_export_data"
				, "OFF_Id"	, OFF_Id
				, "SES_Id"	, SES_Id);
		}


        /// <summary>
        /// Loads each row of the first result table into a SupplierBillPeriodExportSupplierBill and
        /// keeps the order the procedure returns. exportAlreadyExported is sent as the
        /// ExportAlreadyExported flag.
        /// </summary>
        public List<SupplierBillPeriodExportSupplierBill> GetSupplierBillExportPeriodBills(int OFF_Id, int SBI_Id, int SBP_Id, int SES_Id, bool exportAlreadyExported)
        {
            List<SupplierBillPeriodExportSupplierBill> chargeInvoicePeriodExportChargeInvoices = new List<SupplierBillPeriodExportSupplierBill>();
            DataSet ds = ExecuteDataSet("k2_ses_exp_get_supplier_bill_export_period_bills"
                , "OFF_Id"                  , OFF_Id
                , "SBI_Id"                  , SBI_Id
                , "SBP_Id"                  , SBP_Id
                , "SES_Id"                  , SES_Id
                , "ExportAlreadyExported"   , exportAlreadyExported);
            // When Util.DataSetNothing holds for the result, callers get null rather than an empty
            // list, so they must check for null before iterating.
            if (Util.DataSetNothing(ds)) { return null; }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                SupplierBillPeriodExportSupplierBill supplierBillPeriodExportSupplierBill = new SupplierBillPeriodExportSupplierBill();
                supplierBillPeriodExportSupplierBill.Load(dr);
                chargeInvoicePeriodExportChargeInvoices.Add(supplierBillPeriodExportSupplierBill);
            }
            return chargeInvoicePeriodExportChargeInvoices;
        }

        public int SaveSupplierBillExportLog(int OFF_Id, int SEL_Id, int SEL_SBP_Id, int SEL_SBI_Id, int SEL_SES_Id, int SEL_USR_Id, int SEL_MPL_Id, System.DateTime SEL_LogTime)
		{
			// The scalar result goes through Util.CheckForNullInteger to give an int. SEL_MPL_Id
			// is the only argument passed through NullIfZeroOrEmpty; the other ids are sent as
			// given.
			return Util.CheckForNullInteger(ExecuteScalar("k2_ses_exp_save_supplier_bill_export_log"
				, "OFF_Id"			, OFF_Id
				, "SEL_Id"			, SEL_Id
				, "SEL_SBP_Id"	    , SEL_SBP_Id
				, "SEL_SBI_Id"	    , SEL_SBI_Id
				, "SEL_SES_Id"	    , SEL_SES_Id
				, "SEL_USR_Id"	    , SEL_USR_Id
                , "SEL_MPL_Id"      , NullIfZeroOrEmpty(SEL_MPL_Id)
				, "SEL_LogTime"	    , SEL_LogTime));
		}

		/// <summary>
		/// Returns the bool from ExecuteNonQuery for the counter write of SET_Id.
		/// </summary>
		public bool SaveSupplierBillExportCounter(int OFF_Id, int SET_Id, int SET_Counter)
		{
			return ExecuteNonQuery("k2_ses_exp_save_supplier_bill_export_counter"
				, "OFF_Id"			, OFF_Id
				, "SET_Id"			, SET_Id
				, "SET_Counter"		, SET_Counter);
		}


        public DataSet GetSupplierBillInfo(int OFF_Id, int SBI_Id)
		{
			return ExecuteDataSet("k2_ses_exp_get_supplier_bill_info" 
				, "OFF_Id"	, OFF_Id
				, "SBI_Id"	, SBI_Id);
		}

        public DataSet GetSupplierBillDelPrice(int OFF_Id, int SBI_Id)
        {
            return ExecuteDataSet("k2_ses_exp_get_supplier_bill_del_price" 
				, "OFF_Id"	, OFF_Id
				, "SBI_Id"	, SBI_Id);
		}

        public DataSet GetSupplierBillDelInvoiceNo(int OFF_Id, int DEL_Id)
        {
            return ExecuteDataSet("k2_ses_exp_get_supplier_bill_del_invoiceno"
                , "OFF_Id", OFF_Id
                , "DEL_Id", DEL_Id);
        }


        public DataSet GetPeriodAccount(int OFF_Id, int SBP_Id)
        {
            return ExecuteDataSet("k2_ses_exp_get_period_account" 
				, "OFF_Id"	, OFF_Id
                , "SBP_Id"  , SBP_Id);
		}
    }
}
