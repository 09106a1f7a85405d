/*
 * OFF_Id, CUS_Id and INH_Id, the same set as the ownership check.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceConfirmInvoiceOwnerParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public Int32 INH_Id { get; set; }
    }
}
