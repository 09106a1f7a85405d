/*
 * Returns the document rows for a guid string, which is the only parameter passed to the
 * procedure.
 */
using System.Data;
using System;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class Documents : DatabaseAccess
    {
        public DataSet GetDocument(int OFF_Id, String guid)
        {
            return this.ExecuteDataSet("k2_inetc_doc_get", 
                new object[] { "Guid", guid });
        }
    }
}
