/*
 * Handles data access for supplier bills and their billing periods, and nearly every method is a
 * thin call to a k2_sbi_ or k2_sbp_ stored procedure through the DatabaseAccess base, with OFF_Id
 * first. Periods are created, checked, opened, closed and deleted; bills are created for suppliers
 * or subcontractors, searched, deleted and prepared for recalculation; credit unit archiving of a
 * period can be run and undone. Most reads return the raw DataSet, yes/no checks turn the scalar
 * into a bool with Util.CheckForNullBool, and id-style results use Util.CheckForNullInteger. A few
 * methods map the first result table into models or (id, name) tuples and return null instead of
 * an empty list when Util.DataSetNothing holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
	public class SupplierBill : DatabaseAccess
	{
		#region "Perioder"

		/// <summary>
		/// Returns the procedure's scalar as an int. REG_Id goes through NullIfZeroOrEmpty while
		/// the other ids are sent as given, and this call uses the base overload that takes a
		/// leading integer before the procedure name.
		/// </summary>
		public int CreateBillPeriod(int OFF_Id, int SPT_Id, int REG_Id, int USR_Id, int SII_Id, DateTime SBP_EndDate)
		{
			return Util.CheckForNullInteger(ExecuteScalar(1200, "k2_sbi_create_bill_period"
				, "OFF_Id"	    , OFF_Id
				, "SPT_Id"	    , SPT_Id
				, "REG_Id"	    , NullIfZeroOrEmpty(REG_Id)
				, "USR_Id"	    , USR_Id
                , "SII_Id"	    , SII_Id
                , "SBP_EndDate" , SBP_EndDate));
		}

		/// <summary>
		/// Closing sends ASC_Id and USR_Id along with the period and reports the result as the bool
		/// from ExecuteNonQuery.
		/// </summary>
		public bool ClosePeriod(int OFF_Id, int SBP_Id, int ASC_Id, int USR_Id)
		{
			return ExecuteNonQuery(10800, "k2_sbp_close_period"
				, "OFF_Id"	, OFF_Id
				, "SBP_Id"	, SBP_Id
				, "ASC_Id"	, ASC_Id
				, "USR_Id"	, USR_Id);
		}

        /// <summary>
        /// Asks a separate procedure from GetPeriodClosed, so the two checks are not simply each
        /// other's negation in this code.
        /// </summary>
        public bool CheckOpenPeriod(int OFF_Id, int SBP_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_sbp_check_open_period"
                , "OFF_Id"  , OFF_Id
                , "SBP_Id"  , SBP_Id));
        }

		public bool OpenPeriod(int OFF_Id, int SBP_Id, int USR_Id)
		{
			return ExecuteNonQuery(600, "k2_sbp_open_period"
				, "OFF_Id"  , OFF_Id
				, "SBP_Id"  , SBP_Id
                , "USR_Id"  , USR_Id);
		}


		public bool DeleteBill(int OFF_Id, int SBI_Id)
		{
			return ExecuteNonQuery(600, "k2_sbi_delete_bill"
				, "OFF_Id"	, OFF_Id
				, "SBI_Id"	, SBI_Id);
		}


		public bool DeletePeriod(int OFF_Id, int SBP_Id)
		{
			return ExecuteNonQuery(600, "k2_sbi_delete_period"
				, "OFF_Id"	, OFF_Id
				, "SBP_Id"	, SBP_Id);
		}

		/// <summary>
		/// Removes the bills of a period through its own procedure, unlike DeletePeriod, and uses
		/// the overload without the leading integer.
		/// </summary>
		public bool DeleteBillsFromPeriod(int OFF_Id, int SBP_Id)
		{
			return ExecuteNonQuery("k2_sbi_delete_bills_from_period"
				, "OFF_Id"	    , OFF_Id
				, "SBP_Id"	    , SBP_Id);
		}


		#endregion // Perioder


		#region "Sökning"

		/// <summary>
		/// Turns the search mode into the token the search procedure expects, for example
		/// SearchModes.BillNumber becomes "BILLNUMBER".
		/// </summary>
		private string SupplierBillSearchModeAsString(Model.Economy.SupplierBills.SupplierBill.SearchModes searchMode)
		{
			switch (searchMode)
			{
				case Model.Economy.SupplierBills.SupplierBill.SearchModes.PeriodId:
					return "PERIODID";
                case Model.Economy.SupplierBills.SupplierBill.SearchModes.BillNumber:
                    return "BILLNUMBER";
				case Model.Economy.SupplierBills.SupplierBill.SearchModes.SupplierName:
					return "SUPPLIERNAME";
				case Model.Economy.SupplierBills.SupplierBill.SearchModes.SubcontractorName:
					return "SUBCONTRACTORNAME";
			}
			// Any search mode other than the four handled cases gives string.Empty, and that empty
			// value is sent as SearchMode.
			return string.Empty;
		}

		/// <summary>
		/// The keyWord and the dateFrom to dateTo range are passed unchanged; only REG_Id goes
		/// through NullIfZeroOrEmpty.
		/// </summary>
		public DataSet SearchBills	(int OFF_Id, int REG_Id, Model.Economy.SupplierBills.SupplierBill.SearchModes searchMode, string keyWord, DateTime dateFrom, DateTime dateTo)
		{
			string searchModeInput = SupplierBillSearchModeAsString(searchMode);
			return ExecuteDataSet("k2_sbi_search_bills"
				, "OFF_Id"		    , OFF_Id
				, "REG_Id"		    , NullIfZeroOrEmpty(REG_Id)
				, "SearchMode"	    , searchModeInput
				, "keyWord"		    , keyWord
				, "dateFrom"	    , dateFrom
				, "dateTo"		    , dateTo);
		}

        /// <summary>
        /// Runs SearchBills with the same arguments and loads each row of its first table into a
        /// Model.SupplierBill.
        /// </summary>
        public List<Model.SupplierBill> GetSupplierBills(int OFF_Id, int REG_Id, Model.Economy.SupplierBills.SupplierBill.SearchModes searchMode, string keyWord, DateTime dateFrom, DateTime dateTo)
        {
            List<Model.SupplierBill> suppliers = new List<Model.SupplierBill>();
            DataSet ds = SearchBills(OFF_Id, REG_Id, searchMode, keyWord, dateFrom, dateTo);
            if (Util.DataSetNothing(ds))
            {
                // Returns null rather than an empty list when Util.DataSetNothing holds, matching
                // the other list methods here.
                return null;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.SupplierBill supplierBill = new Model.SupplierBill();
                supplierBill.Load(dr);
                suppliers.Add(supplierBill);
            }
            return suppliers;
        }


        #endregion // Sökning

        public DataSet GetBillData(int OFF_Id, int SBI_Id)
		{
			return ExecuteDataSet("k2_sbi_get_bill_data"
				, "OFF_Id"	    , OFF_Id
				, "SBI_Id"	    , SBI_Id);
		}

        public DataSet GetBills(int OFF_Id, int SBP_Id)
        {
            return ExecuteDataSet("k2_sbi_get_bills"
                , "OFF_Id"      , OFF_Id
                , "SBP_Id"      , SBP_Id);
        }

		public DataSet GetPeriodData(int OFF_Id, int SBP_Id)
		{
			return ExecuteDataSet("k2_sbi_get_period_data"
				, "OFF_Id"	    , OFF_Id
				, "SBP_Id"	    , SBP_Id);
		}

        /// <summary>
        /// Looks up a later period by period id; GetLaterBillPeriodExists asks the same question
        /// starting from a bill id.
        /// </summary>
        public bool GetLaterPeriodExists(int OFF_Id, int SBP_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_sbi_get_later_period_exists"
                , "OFF_Id"      , OFF_Id
                , "SBP_Id"      , SBP_Id));
        }

        public bool GetLaterBillPeriodExists(int OFF_Id, int SBI_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_sbi_get_later_bill_period_exists"
                , "OFF_Id"      , OFF_Id
                , "SBI_Id"      , SBI_Id));
        }

        public DataSet GetSupplierBillIntervals(int OFF_Id)
		{
			return ExecuteDataSet("k2_sbi_get_supplier_bill_intervals"
				, "OFF_Id"	, OFF_Id);
		}

		public DataSet GetPeriodTypes(int OFF_Id)
		{
			return ExecuteDataSet("k2_sbi_get_period_types"
				, "OFF_Id"	, OFF_Id);
		}

		public DataSet GetAllClosedPeriods(int OFF_Id, int REG_Id)
		{
			return ExecuteDataSet("k2_sbi_get_all_closed_periods"
				, "OFF_Id"	, OFF_Id
				, "REG_Id"	, NullIfZeroOrEmpty(REG_Id));
		}

		public DataSet GetPeriodSummary(int OFF_Id, int SBP_Id)
		{
			return ExecuteDataSet("k2_sbi_get_period_summary"
				, "OFF_Id"	, OFF_Id
				, "SBP_Id"	, SBP_Id);
		}

		/// <summary>
		/// Paired with GetBillPeriodClosed, which checks the closed state starting from a bill id
		/// instead of a period id.
		/// </summary>
		public bool GetPeriodClosed(int OFF_Id, int SBP_Id)
		{
			return Util.CheckForNullBool(ExecuteScalar("k2_sbi_get_period_closed"
				, "OFF_Id"    , OFF_Id
				, "SBP_Id"    , SBP_Id));
		}

		public bool GetBillPeriodClosed(int OFF_Id, int SBI_Id)
		{
			return Util.CheckForNullBool(ExecuteScalar("k2_sbi_get_bill_period_closed"
				, "OFF_Id"    , OFF_Id
				, "SBI_Id"    , SBI_Id));
		}

		/// <summary>
		/// The AllPeriods flag is sent as is, and REG_Id goes through NullIfZeroOrEmpty.
		/// </summary>
		public DataSet GetPeriods(int OFF_Id, int REG_Id, bool AllPeriods)
		{
			return ExecuteDataSet("k2_sbi_get_periods"
				, "OFF_Id"     , OFF_Id
				, "REG_Id"     , NullIfZeroOrEmpty(REG_Id)
				, "AllPeriods" , AllPeriods);
		}


		public DataSet GetSuppliers(int OFF_Id, int SII_Id)
		{
			return ExecuteDataSet(1200, "k2_sbi_get_suppliers"
				, "OFF_Id"    , OFF_Id
                , "SII_Id"    , SII_Id);
		}

        public DataSet GetSubcontractors(int OFF_Id, int SII_Id)
		{
			return ExecuteDataSet(1200, "k2_sbi_get_subcontractors"
				, "OFF_Id"    , OFF_Id
                , "SII_Id"    , SII_Id);
		}

		/// <summary>
		/// Candidates for subcontractor billing up to EndDate, narrowed by REG_Id and SII_Id;
		/// GetSuppliersForBilling is the supplier counterpart.
		/// </summary>
		public DataSet GetSubcontractorsForBilling(int OFF_Id, int REG_Id, int SII_Id, DateTime EndDate)
		{
			return ExecuteDataSet(1200, "k2_sbi_get_subcontractors_for_billing"
				, "OFF_Id"    , OFF_Id
                , "REG_Id"	, NullIfZeroOrEmpty(REG_Id)
                , "SII_Id"    , SII_Id
				, "EndDate"   , EndDate);
		}

		public DataSet GetSuppliersForBilling(int OFF_Id, int REG_Id, int SII_Id, DateTime EndDate)
		{
			return ExecuteDataSet(1200, "k2_sbi_get_suppliers_for_billing"
				, "OFF_Id"    , OFF_Id
                , "REG_Id"	, NullIfZeroOrEmpty(REG_Id)
                , "SII_Id"    , SII_Id
				, "EndDate"   , EndDate);
		}

        /// <summary>
        /// Returns only the ExecuteNonQuery bool, not a bill id. SBI_Id and REG_Id go through
        /// NullIfZeroOrEmpty, and the nullable SBI_MaturityDate is passed as is.
        /// </summary>
        public bool CreateSupplierBill(int OFF_Id, int SBP_Id, int REG_Id, int USR_Id, int SUP_Id, int SBI_Id, DateTime SBI_BillDate, DateTime? SBI_MaturityDate)
		{
			return ExecuteNonQuery(1200, "k2_sbi_create_supplier_bill"
                , "OFF_Id"          , OFF_Id
                , "SBP_Id"          , SBP_Id
                , "REG_Id"          , NullIfZeroOrEmpty(REG_Id)
                , "USR_Id"          , USR_Id
                , "SUP_Id"          , SUP_Id
                , "SBI_Id"          , NullIfZeroOrEmpty(SBI_Id)
                , "SBI_BillDate"    , SBI_BillDate
                , "SBI_MaturityDate", SBI_MaturityDate);
		}


        /// <summary>
        /// Mirrors CreateSupplierBill but identifies the party by SCO_Id and calls the
        /// subcontractor procedure.
        /// </summary>
        public bool CreateSubcontractorBill(int OFF_Id, int SBP_Id, int REG_Id, int USR_Id, int SCO_Id, int SBI_Id, DateTime SBI_BillDate, DateTime? SBI_MaturityDate)
		{
			return ExecuteNonQuery(1200, "k2_sbi_create_subcontractor_bill"
                , "OFF_Id"          , OFF_Id
                , "SBP_Id"          , SBP_Id
                , "REG_Id"          , NullIfZeroOrEmpty(REG_Id)
                , "USR_Id"          , USR_Id
                , "SCO_Id"          , SCO_Id
                , "SBI_Id"          , NullIfZeroOrEmpty(SBI_Id)
                , "SBI_BillDate"    , SBI_BillDate
                , "SBI_MaturityDate", SBI_MaturityDate);
		}


		public DataSet PrepareForRecalculation(int OFF_Id, int SBI_Id)
		{
			return ExecuteDataSet(1200, "k2_sbi_prepare_for_recalculation"
				, "OFF_Id"	, OFF_Id
				, "SBI_Id"	, SBI_Id);
		}


		public DataSet GetBillForExport(int OFF_Id, int SBI_Id)
		{
			return ExecuteDataSet(1200, "k2_sbi_get_bill_for_export"
				, "OFF_Id"	, OFF_Id
				, "SBI_Id"	, SBI_Id);
		}

		public DataSet GetAllBills(int OFF_Id, int REG_Id)
        {
			return ExecuteDataSet("k2_sbi_get_all_bills"
				, "OFF_Id"	, OFF_Id
				, "REG_Id"	, NullIfZeroOrEmpty(REG_Id));
		}

		public DataSet GetBillSpecific(int OFF_Id, int BillNumber)
		{
			return ExecuteDataSet("k2_sbi_get_bill_specific"
				, "OFF_Id"	    , OFF_Id
				, "BillNumber"	, BillNumber);
		}

		/// <summary>
		/// Runs archiving for one period, and REG_Id goes through NullIfZeroOrEmpty. Both
		/// UndoCreditUnitArchiving overloads call one procedure to reverse it.
		/// </summary>
		public bool PerformCreditUnitArchiving(int OFF_Id, int SBP_Id, int REG_Id)
		{
			return ExecuteNonQuery(3600, "k2_sbi_perform_credit_unit_archiving"
				, "OFF_Id"	, OFF_Id
				, "SBP_Id"	, SBP_Id
				, "REG_Id"	, NullIfZeroOrEmpty(REG_Id));
		}


		public DataSet GetPeriodArchivedCreditUnits(int OFF_Id, int SBP_Id)
		{
			return ExecuteDataSet(300, "k2_sbi_get_period_archived_credit_units"
				, "OFF_Id"	, OFF_Id
				, "SBP_Id"	, SBP_Id);
		}


		/// <summary>
		/// Whole-period undo, which passes only OFF_Id and SBP_Id and uses the overload with a
		/// leading integer.
		/// </summary>
		public bool UndoCreditUnitArchiving(int OFF_Id, int SBP_Id)
		{
			return ExecuteNonQuery(300, "k2_sbi_undo_credit_unit_archiving"
				, "OFF_Id"	    , OFF_Id
				, "SBP_Id"	    , SBP_Id);
		}

		/// <summary>
		/// Narrower undo on the same procedure that adds SCO_Id, EMP_Id and VHC_Id, all sent as
		/// given without NullIfZeroOrEmpty.
		/// </summary>
		public bool UndoCreditUnitArchiving(int OFF_Id, int SBP_Id, int SCO_Id, int EMP_Id, int VHC_Id)
		{
			return ExecuteNonQuery("k2_sbi_undo_credit_unit_archiving"
				, "OFF_Id"	    , OFF_Id
				, "SBP_Id"	    , SBP_Id
				, "SCO_Id"	    , SCO_Id
				, "EMP_Id"	    , EMP_Id
				, "VHC_Id"	    , VHC_Id);
		}

        public int GetLatestBillArchivedUnitsCount(int OFF_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_sbi_get_latest_bill_archived_units_count"
                , "OFF_Id"	    , OFF_Id));
        }

        public DataSet GetAllRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_sbi_get_all_regions"
                , "OFF_Id"	, OFF_Id);
        }

        /// <summary>
        /// Resolves the region from a period id; GetRegionForSupplierBill does the same from a bill
        /// id, and both return the scalar as an int.
        /// </summary>
        public int GetRegionForPeriod(int OFF_Id, int SBP_Id)
{
    return Util.CheckForNullInteger(
        ExecuteScalar(1200, "k2_sbi_get_region_for_period"
            , "OFF_Id", OFF_Id
            , "SBP_Id", SBP_Id));
}

        public int GetRegionForSupplierBill(int OFF_Id, int SBI_Id)
{
    return Util.CheckForNullInteger(
        ExecuteScalar(1200, "k2_sbi_get_region_for_supplier_bill"
            , "OFF_Id", OFF_Id
            , "SBI_Id", SBI_Id));
}

        /// <summary>
        /// Unlike the create calls above, this returns the scalar as an int. It takes a
        /// non-nullable maturity date and passes the totals and RCU_Id directly.
        /// </summary>
        public int CreateFakeSupplierBill(int OFF_Id, int USR_Id, DateTime SBI_BillDate, DateTime SBI_MaturityDate, int SBI_BillNo, decimal SBI_Total, decimal SBI_Tax, int RCU_Id)
{
    return Util.CheckForNullInteger(
        ExecuteScalar("k2_sbi_create_fake_supplier_bill"
            , "OFF_Id", OFF_Id
            , "USR_Id", USR_Id
            , "SBI_BillDate", SBI_BillDate
            , "SBI_MaturityDate", SBI_MaturityDate
            , "SBI_BillNo", SBI_BillNo
            , "SBI_Total", SBI_Total
            , "SBI_Tax", SBI_Tax
            , "RCU_Id", RCU_Id));
}

        /// <summary>
        /// Links a stored file to a bill and returns the procedure's scalar as an int.
        /// </summary>
        public int ConnectFileStorageFileToSupplierBill(int OFF_Id, int SBI_Id, int FSF_Id)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sbi_connect_file_storage_file_to_supplier_bill"
                    , "OFF_Id", OFF_Id
                    , "SBI_Id", SBI_Id
                    , "FSF_Id", FSF_Id));
        }

        /// <summary>
        /// With defaults, GetSupplierBillPeriods(5) sends LatestOnly true and REG_Id 0. REG_Id is
        /// passed here as given, not through NullIfZeroOrEmpty.
        /// </summary>
        public List<SupplierBillPeriod> GetSupplierBillPeriods(int OFF_Id, bool LatestOnly = true, int REG_Id = 0)
        {


            List<Model.SupplierBillPeriod> supplierBillPeriods = new List<Model.SupplierBillPeriod>();
            DataSet ds = ExecuteDataSet("k2_sbi_get_supplier_bill_periods"
                , "OFF_Id", OFF_Id
                , "LatestOnly", LatestOnly
                , "REG_Id", REG_Id);
            // Same rule as the other list methods: callers get null when Util.DataSetNothing
            // holds, and a list otherwise.
            if (Util.DataSetNothing(ds)) { return null; }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.SupplierBillPeriod supplierBillPeriod = new Model.SupplierBillPeriod();
                supplierBillPeriod.Load(dr);
                supplierBillPeriods.Add(supplierBillPeriod);
            }
            return supplierBillPeriods;
        }

        /// <summary>
        /// Uses the same procedure as GetSuppliers, without the leading integer, and reduces each
        /// row to (SUP_Id, SUP_Name).
        /// </summary>
        public List<Tuple<int, string>> GetSuppliers2(int OFF_Id, int SII_Id)
        {
            List<Tuple<int, string>> list = new List<Tuple<int, string>>();
            DataSet ds = ExecuteDataSet("k2_sbi_get_suppliers"
                , "OFF_Id", OFF_Id
                , "SII_Id", SII_Id);
            if (Util.DataSetNothing(ds)) { return null; }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The direct casts throw InvalidCastException if the column holds DBNull or a
                // different type.
                var id = (int)dr["SUP_Id"];
                var name = (string)dr["SUP_Name"];
                var listItem = new Tuple<int, string>(id, name);
                list.Add(listItem);
            }
            return list;
        }

        /// <summary>
        /// Subcontractor twin of GetSuppliers2, reading SCO_Id and SCO_Name with the same direct
        /// casts.
        /// </summary>
        public List<Tuple<int, string>> GetSubcontractors2(int OFF_Id, int SII_Id)
        {
            List<Tuple<int, string>> list = new List<Tuple<int, string>>();
            DataSet ds = ExecuteDataSet("k2_sbi_get_subcontractors"
                , "OFF_Id", OFF_Id
                , "SII_Id", SII_Id);
            if (Util.DataSetNothing(ds)) { return null; }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var id = (int)dr["SCO_Id"];
                var name = (string)dr["SCO_Name"];
                var listItem = new Tuple<int, string>(id, name);
                list.Add(listItem);
            }
            return list;
        }

    }
}
