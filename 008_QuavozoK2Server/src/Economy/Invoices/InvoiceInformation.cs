/*
 * Reads the correction invoices, reminders and general information for one invoice, each through
 * its own stored procedure keyed by office and invoice id.
 */
using System.Data;

using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
    /// <summary>
    /// There is no try/catch in these methods, so any exception from ExecuteDataSet reaches the
    /// caller.
    /// </summary>
    public class InvoiceInformation : DatabaseAccess
    {
        public DataSet GetCorrectionInvoices(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_inv_info_get_correction_invoices", "OFF_Id", OFF_Id, "INH_Id", INH_Id);
        }

        public DataSet GetInvoiceReminders(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_inv_info_get_invoice_reminders", "OFF_Id", OFF_Id, "INH_Id", INH_Id);
        }

        public DataSet GetInvoiceInformation(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_inv_info_get_invoice_information", "OFF_Id", OFF_Id, "INH_Id", INH_Id);
        }
    }
}
