using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model.Accounting
{
    /// <summary>
    /// One row of an invoice's accounting data (k2_inv_slt_get_accounting_data), every column
    /// kept by name; a DBNull column is kept as null.
    /// </summary>
    public class AccountingUnit : ModelBase
    {
        public Dictionary<string, object> Values { get; set; }

        public AccountingUnit()
        {
            Values = new Dictionary<string, object>();
        }

        public AccountingUnit(DataRow dr) : this()
        {
            foreach (DataColumn column in dr.Table.Columns)
            {
                Values[column.ColumnName] = dr.IsNull(column) ? null : dr[column];
            }
            if (Values.ContainsKey("OFF_Id") && Values["OFF_Id"] is int)
            {
                OFF_Id = (int)Values["OFF_Id"];
            }
        }
    }
}
