/*
 * Describes one invoice period read from a DataRow, without setting the inherited OFF_Id. Only the
 * start date may be missing; the id, IPT id, period number and until date are cast directly, so
 * DBNull in any of them throws InvalidCastException.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model.CreateInvoices
{
    public class InvoicePeriodInfo : ModelBase
    {
        public int INP_Id { get; set; }
        public int INP_IPT_Id { get; set; }
        public int INP_PeriodNo { get; set; }
        public DateTime? INP_InvoiceFromDate { get; set; }
        public DateTime INP_InvoiceUntilDate { get; set; }

        public void Load(DataRow dr)
        {
            INP_Id = (int)dr["INP_Id"];
            INP_IPT_Id = (int)dr["INP_IPT_Id"];
            INP_PeriodNo = (int)dr["INP_PeriodNo"];
            INP_InvoiceFromDate = Util.CheckForNullableDate(dr["INP_InvoiceFromDate"]);
            INP_InvoiceUntilDate = (DateTime)dr["INP_InvoiceUntilDate"];
        }
    }
}
