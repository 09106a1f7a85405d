using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model.Economy.Invoices
{
    /// <summary>
    /// One customer row of the invoice summary search, every column kept by name (a DBNull column
    /// as null), with the ids of the invoice export settings that apply to the customer.
    /// </summary>
    public class InvoiceSummaryCustomerData
    {
        public int CUS_Id { get; set; }
        public Dictionary<string, object> Values { get; set; }
        public List<int> IES_Ids { get; set; }

        public InvoiceSummaryCustomerData()
        {
            Values = new Dictionary<string, object>();
            IES_Ids = new List<int>();
        }

        public void Load(DataRow dr)
        {
            CUS_Id = (int)dr["CUS_Id"];
            foreach (DataColumn column in dr.Table.Columns)
            {
                Values[column.ColumnName] = dr.IsNull(column) ? null : dr[column];
            }
        }
    }
}
