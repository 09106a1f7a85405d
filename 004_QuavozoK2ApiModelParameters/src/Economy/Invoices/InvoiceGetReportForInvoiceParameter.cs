/*
 * OFF_Id, INH_Id and IRT_Id, three Int32 ids that default to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetReportForInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }

        public Int32 IRT_Id { get; set; }
    }
}
