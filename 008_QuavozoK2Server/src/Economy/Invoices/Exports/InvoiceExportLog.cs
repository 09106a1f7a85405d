using System.Collections.Generic;
using System.Data;

using Quavozo.Utility;
using Quavozo.K2.Model;


namespace Quavozo.K2.Server.Economy.Invoices.Exports
{
    /// <summary>
    /// This class is used to access Invoice export log data.
    /// </summary>
    public class InvoiceExportLog : DatabaseAccess
    {
        /// <summary>
        /// Returns exports for specific invoice.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public List<Model.InvoiceExportLog> Search(int OFF_Id, int INH_Id)
        {
            DataSet ds = ExecuteDataSet("k2_iel_get_single", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id});
            // When Util.DataSetNothing reports the result as empty, null is returned instead of an
            // empty list. Callers must handle both null and an empty list.
            if (Util.DataSetNothing(ds)) return null;
            List<Model.InvoiceExportLog> l = new List<Model.InvoiceExportLog>();
            // Only the first table is read, and each row becomes one model in the order the
            // procedure returns them.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.InvoiceExportLog m = new Model.InvoiceExportLog();
                m.Load(dr);
                l.Add(m);
            }
            return l;
        }
    }
}
