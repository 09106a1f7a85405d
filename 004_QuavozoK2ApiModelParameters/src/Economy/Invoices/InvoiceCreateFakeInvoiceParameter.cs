/*
 * Gathers OFF_Id, USR_Id, DEL_Id and IPT_Id, two dates, a numeric INH_InvoiceNo beside a String
 * INH_ExternalInvoiceNo, and three Decimal amounts. Nothing here checks that INH_Total, INH_Tax
 * and INH_PayAmount agree or that INH_MaturityDate follows INH_InvoiceDate, and
 * INH_ExternalInvoiceNo is null if never set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreateFakeInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 USR_Id { get; set; }

        public DateTime INH_InvoiceDate { get; set; }
        public DateTime INH_MaturityDate { get; set; }
        public Int32 INH_InvoiceNo { get; set; }
        public String INH_ExternalInvoiceNo { get; set; }
        public Decimal INH_Total { get; set; }
        public Decimal INH_Tax { get; set; }
        public Decimal INH_PayAmount { get; set; }
        public Int32 DEL_Id { get; set; }
        public Int32 IPT_Id { get; set; }
    }
}
