/*
 * Wraps resource loan storage in k2_rlo_* stored procedures, and every call is scoped by OFF_Id.
 * One set of members takes loose parameters and returns raw DataSets. The Edit regions, which
 * serve the IEditorDataAccess side of the class, build ResourceLoan models, including each loan's
 * log entries. They also save a model back and write its new id into it. Both check calls answer
 * true only when k2_rlo_check_delete gives zero, and both delete calls run k2_rlo_delete.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Economy.SupplierBills;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
    public class ResourceLoan : DatabaseAccess, IEditorDataAccess
    {

        /// <summary>
        /// The result comes back through ExecuteNonQueryParameterResult under the name Number,
        /// rather than as a scalar as in CheckDelete2. Both allow deletion only when that value is
        /// 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int RLO_Id)
        {
            return (Util.CheckForNullInteger(ExecuteNonQueryParameterResult("k2_rlo_check_delete",
                "Number", "OFF_Id", OFF_Id, "RLO_Id", RLO_Id)) == 0 ? true : false);
        }

        /// <summary>
        /// Returns the saved id through CheckForNullInteger. Unlike the model Save, this overload
        /// sends no RLO_REG_Id and passes zero ids unchanged.
        /// </summary>
        public int Save(int OFF_Id, int RLO_Id, int USR_Id, int RLO_SCO_Id, int RLO_SUP_Id, int RLO_EMP_Id,
            int RLO_VHC_Id, int RLO_BAT_Id_DownPayment, int RLO_BAT_Id_Interest,
            string RLO_Descr, decimal RLO_Value, decimal RLO_InterestRate, int RLO_DownPaymentCount, decimal? RLO_DownPaymentAmount,
            DateTime RLO_StartDate)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_rlo_save", "OFF_Id", OFF_Id,
                "RLO_Id", RLO_Id, "USR_Id", USR_Id, "RLO_SCO_Id", RLO_SCO_Id, "RLO_SUP_Id", RLO_SUP_Id, "RLO_EMP_Id", RLO_EMP_Id,
                "RLO_VHC_Id", RLO_VHC_Id, "RLO_BAT_Id_DownPayment", RLO_BAT_Id_DownPayment, "RLO_BAT_Id_Interest", RLO_BAT_Id_Interest,
                "RLO_Descr", RLO_Descr, "RLO_Value", RLO_Value, "RLO_InterestRate", RLO_InterestRate,
                "RLO_DownPaymentCount", RLO_DownPaymentCount, "RLO_DownPaymentAmount", RLO_DownPaymentAmount,
                "RLO_StartDate", RLO_StartDate));
        }

        public DataSet GetSingle(int OFF_Id, int RLO_Id)
        {
            return ExecuteDataSet("k2_rlo_get_single", "OFF_Id", OFF_Id, "RLO_Id", RLO_Id);
        }

        public DataSet GetHistory(int OFF_Id, int RLO_Id)
        {
            return ExecuteDataSet("k2_rlo_get_history", "OFF_Id", OFF_Id, "RLO_Id", RLO_Id);
        }

        public DataSet GetDependent(int OFF_Id)
        {
            return ExecuteDataSet("k2_rlo_get_dependent", "OFF_Id", OFF_Id);
        }

        public DataSet GetAll(int OFF_Id, DateTime? fromDate, DateTime? untilDate,
            Quavozo.K2.Model.Economy.SupplierBills.ResourceLoan.SearchMode mode)
        {
            // The enum becomes the procedure's SearchMode text: AllActive sends "ALLACTIVE", Date
            // sends "DATE", and any other value sends an empty string. Null date bounds are passed
            // as they are.
            var b = (mode == Quavozo.K2.Model.Economy.SupplierBills.ResourceLoan.SearchMode.AllActive ? "ALLACTIVE" :
                (mode == Quavozo.K2.Model.Economy.SupplierBills.ResourceLoan.SearchMode.Date ? "DATE" : ""));

            return ExecuteDataSet("k2_rlo_get_all", "OFF_Id", OFF_Id, "SearchMode", b,
                "DateFrom", fromDate, "DateTo", untilDate);
        }

        public DataSet GetAllForExport(int OFF_Id, DateTime? fromDate, DateTime? untilDate)
        {
            return ExecuteDataSet("k2_rlo_get_all_for_export", "OFF_Id", OFF_Id,
                "DateFrom", fromDate, "DateTo", untilDate);
        }

        public DataSet GetAllSingle(int OFF_Id, int RLO_Id)
        {
            return ExecuteDataSet("k2_rlo_get_all_single", "OFF_Id", OFF_Id, "RLO_Id", RLO_Id);
        }

        /// <summary>
        /// Runs the same procedure as Delete2 and does not call a check first. A caller that needs
        /// the check must call CheckDelete or CheckDelete2 beforehand.
        /// </summary>
        public bool Delete(int OFF_Id, int RLO_Id)
        {
            return ExecuteNonQuery("k2_rlo_delete", "OFF_Id", OFF_Id, "RLO_Id", RLO_Id);
        }

        public bool CreateResourceLoanDownPayments(int OFF_Id, int USR_Id, DateTime UntilDate, DateTime BillDate)
        {
            return ExecuteNonQuery("k2_rlo_create_down_payments", "OFF_Id", OFF_Id,
                "USR_Id", USR_Id, "UntilDate", UntilDate, "BillDate", BillDate);
        }

        #region Edit (new)

        public Quavozo.K2.Model.ResourceLoan GetNew(int OFF_Id)
        {
            var ret = new Quavozo.K2.Model.ResourceLoan();
            ret.OFF_Id = OFF_Id;
            return ret;
        }

        #endregion Edit (new)
        #region Edit (partially)

        public bool CheckDelete2(int OFF_Id, int RLO_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_rlo_check_delete",
                "OFF_Id", OFF_Id, "RLO_Id", RLO_Id)) == 0 ? true : false);
        }

        public bool Delete2(int OFF_Id, int RLO_Id)
        {
            return ExecuteNonQuery("k2_rlo_delete", "OFF_Id", OFF_Id, "RLO_Id", RLO_Id);
        }

        public bool SetActive(int OFF_Id, int itemId, bool active)
        {
            return ExecuteNonQuery("k2_rlo_set_active", "OFF_Id", OFF_Id, "RLO_Id", itemId, "RLO_Active", active);
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            return ExecuteNonQuery("k2_rlo_change_order", "OFF_Id", OFF_Id, "RLO_Id", itemId, "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_rlo_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        /// <summary>
        /// Reads k2_rlo_get_all2 with an ActiveOnly flag, not the SearchMode-based k2_rlo_get_all
        /// that GetAll uses. Models are filled from its first table through LoadAsSearchResult.
        /// </summary>
        public List<Quavozo.K2.Model.ResourceLoan> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_rlo_get_all2",
                "OFF_Id", OFF_Id, "ActiveOnly", activeOnly);
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.ResourceLoan> FillModelList(DataSet ds)
        {
            var ret = new List<Quavozo.K2.Model.ResourceLoan>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var model = new Quavozo.K2.Model.ResourceLoan();
                model.LoadAsSearchResult(dr);
                ret.Add(model);
            }
            return ret;
        }

        public Quavozo.K2.Model.ResourceLoan GetSingle2(int OFF_Id, int RLO_Id)
        {
            var ds = ExecuteDataSet("k2_rlo_get_single",
                "OFF_Id", OFF_Id, "RLO_Id", RLO_Id);

            var mod = new Quavozo.K2.Model.ResourceLoan();
            // Id 0 yields a blank model with only OFF_Id set. Any other id needs a row in the
            // first table and a second table. Each row of that second table becomes a
            // ResourceLoanLog, added to the model in row order. A missing row or table throws.
            if (RLO_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    var rlol = new Quavozo.K2.Model.ResourceLoanLog();
                    rlol.Load(dr);
                    mod.ResourceLoanLogs.Add(rlol);
                }
            }
            return mod;
        }

        /// <summary>
        /// Every optional reference, RLO_REG_Id included, goes through NullIfZeroOrEmpty. The
        /// returned id is stored in mod.RLO_Id, so a new loan carries its id after the call. The
        /// direct int cast throws if the procedure returns null.
        /// </summary>
        public void Save(Quavozo.K2.Model.ResourceLoan mod, int USR_Id)
        {
            mod.RLO_Id = (int)ExecuteScalar(
                "k2_rlo_save",
                "OFF_Id", mod.OFF_Id, "RLO_Id", mod.RLO_Id,
                "RLO_SCO_Id", NullIfZeroOrEmpty(mod.RLO_SCO_Id),
                "RLO_SUP_Id", NullIfZeroOrEmpty(mod.RLO_SUP_Id),
                "RLO_EMP_Id", NullIfZeroOrEmpty(mod.RLO_EMP_Id),
                "RLO_VHC_Id", NullIfZeroOrEmpty(mod.RLO_VHC_Id),
                "RLO_BAT_Id_DownPayment", NullIfZeroOrEmpty(mod.RLO_BAT_Id_DownPayment),
                "RLO_BAT_Id_Interest", NullIfZeroOrEmpty(mod.RLO_BAT_Id_Interest),
                "RLO_REG_Id", NullIfZeroOrEmpty(mod.RLO_REG_Id),
                "RLO_Descr", mod.RLO_Descr,
                "RLO_Value", mod.RLO_Value,
                "RLO_InterestRate", mod.RLO_InterestRate,
                "RLO_DownPaymentCount", mod.RLO_DownPaymentCount,
                "RLO_DownPaymentAmount", mod.RLO_DownPaymentAmount,
                "RLO_StartDate", mod.RLO_StartDate,
                "USR_Id", USR_Id);
        }

        #endregion Edit (partially)
    }
}
