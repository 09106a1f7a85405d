/*
 * Customer database calls that work without an editor model. One returns the raw DataSet for the
 * Excel export, passing its two flags to the procedure unchanged. Four others turn text from an
 * import into ids. Each import helper returns 0 for an empty string without touching the database,
 * and the numeric ones do the same for text that Util.IsNumeric rejects. Otherwise a get-or-create
 * procedure is called with the office id and the value, and its scalar is converted by
 * Util.CheckForNullInteger into the returned id.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Registers.Customers
{
    public class Customer : DatabaseAccess
    {

        #region Get

        public DataSet GetAllForExcelExport(int OFF_Id, bool IncludeNonPaying, bool MainCustomers)
        {
            return ExecuteDataSet("k2_cus_get_all_for_excel_export",
                                    "OFF_Id", OFF_Id, 
                                    "IncludeNonPaying", IncludeNonPaying, 
                                    "MainCustomers", MainCustomers);
        }


        /// <summary>
        /// Specialfunktion only used from import
        /// </summary>
        public int GetOrCreateInvoiceInterval(int OFF_Id, string CII_Name)
        {
            // Comparing with "" catches only the empty string; the name is sent as text with no
            // numeric check.
            if (CII_Name == "")
                return 0;
            object obj = this.ExecuteScalar("k2_cus_imp_get_or_create_invoice_interval",
                                                "OFF_Id", OFF_Id,
                                                "CII_Name", CII_Name);
            int ret = Quavozo.Utility.Util.CheckForNullInteger(obj);
            return ret;
        }

        /// <summary>
        /// Specialfunktion only used from import
        /// </summary>
        public int GetOrCreateInvoiceFee(int OFF_Id, string IAF_Fee)
        {
            if (IAF_Fee == "")
                return 0;
            // Validating first keeps decimal.Parse from being reached with text Util.IsNumeric
            // rejects; decimal.Parse follows the current thread culture, so the decimal separator
            // it accepts depends on that culture.
            if (Util.IsNumeric(IAF_Fee) == false)
                return 0;
            object obj = this.ExecuteScalar("k2_cus_imp_get_or_create_invoice_fee",
                                                "OFF_Id", OFF_Id,
                                                "IAF_Fee", decimal.Parse(IAF_Fee));
            int ret = Quavozo.Utility.Util.CheckForNullInteger(obj);
            return ret;
        }

        /// <summary>
        /// Specialfunktion only used from import
        /// </summary>
        public int GetOrCreatePaymentCondition(int OFF_Id, string IPC_Days)
        {
            if (IPC_Days == "")
                return 0;
            if (Util.IsNumeric(IPC_Days) == false)
                return 0;
            // Days are parsed with int.Parse, so the text "30" reaches the procedure as the
            // integer 30.
            object obj = this.ExecuteScalar("k2_cus_imp_get_or_create_payment_condition",
                                                "OFF_Id", OFF_Id,
                                                "IPC_Days", int.Parse(IPC_Days));
            int ret = Quavozo.Utility.Util.CheckForNullInteger(obj);
            return ret;
        }

        /// <summary>
        /// Specialfunktion only used from import
        /// </summary>
        public int GetOrCreateInterestRate(int OFF_Id, string IIR_Interest)
        {
            if (IIR_Interest == "")
                return 0;
            if (Util.IsNumeric(IIR_Interest) == false)
                return 0;
            // Same steps as the fee lookup, with the interest parsed as a decimal before it is
            // sent.
            object obj = this.ExecuteScalar("k2_cus_imp_get_or_create_interest_rate",
                                                "OFF_Id", OFF_Id,
                                                "IIR_Interest", decimal.Parse(IIR_Interest));
            int ret = Quavozo.Utility.Util.CheckForNullInteger(obj);
            return ret;
        }
        #endregion
    }
}
