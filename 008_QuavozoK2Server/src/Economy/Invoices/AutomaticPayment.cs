/*
 * Wraps four stored procedures for automatic invoice payment. Two read candidate rows as DataSets,
 * one for a whole INP_Id and one for a single INH_Id. The other two carry out a payment and return
 * its outcome as an AutoPaymentResult.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.K2.Server.Orders;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices {
    public class AutomaticPayment : DatabaseAccess {

        public DataSet GetAutoPaymentCandidates(int OFF_Id, int INP_Id) {
            return ExecuteDataSet("k2_iap_get_auto_payment_candidates",
                "OFF_Id", OFF_Id, "INP_Id", INP_Id);
        }

        public DataSet GetAutoPaymentCandidate(int OFF_Id, int INH_Id) {
            return ExecuteDataSet("k2_iap_get_auto_payment_candidate",
                "OFF_Id", OFF_Id, "INH_Id", INH_Id);
        }

        public Model.Economy.Invoices.AutomaticPayment.AutoPaymentResult PayWithPredefinedBillAddition(int OFF_Id, int INH_Id, int USR_Id, int ASC_Id) {
            // The procedure's scalar goes through Util.CheckForNullInteger, and the resulting
            // integer is cast straight to the enum; a C# int-to-enum cast never throws, so an
            // integer with no named member still comes back as a value.
            return (Model.Economy.Invoices.AutomaticPayment.AutoPaymentResult)Util.CheckForNullInteger(
                ExecuteScalar("k2_iap_pay_with_predefined_bill_addition", 
                    "OFF_Id", OFF_Id, "INH_Id", INH_Id, "USR_Id", USR_Id, "ASC_Id", ASC_Id));
        }

        public Model.Economy.Invoices.AutomaticPayment.AutoPaymentResult PayWithOriginalInvoice(int OFF_Id, int INH_Id, int USR_Id) {
            return (Model.Economy.Invoices.AutomaticPayment.AutoPaymentResult)Util.CheckForNullInteger(
                ExecuteScalar("k2_iap_pay_with_original_invoice",
                    "OFF_Id", OFF_Id, "INH_Id", INH_Id, "USR_Id", USR_Id));
        }

    }

}
