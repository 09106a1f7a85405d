/*
 * OFF_Id, INH_Id and a new INH_MaturityDate; an unset date is DateTime.MinValue rather than null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceSetInvoiceMaturityDateParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }

        public DateTime INH_MaturityDate { get; set; }
    }
}
