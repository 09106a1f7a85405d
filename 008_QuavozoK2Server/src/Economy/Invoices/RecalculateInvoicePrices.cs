/*
 * Fetches invoice data for price recalculation as a raw data set, keyed by office id and invoice
 * header id.
 */
using System.Data;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class RecalculateInvoicePrices : DatabaseAccess
    {
        public DataSet GetInvoices(int OFF_Id, int INH_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_rip_get_invoices",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id);
            return dataSet;
        }


    }
}
