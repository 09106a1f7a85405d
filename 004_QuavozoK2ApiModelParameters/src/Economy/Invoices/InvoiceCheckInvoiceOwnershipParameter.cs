/*
 * Three Int32 ids, OFF_Id, CUS_Id and INH_Id, each 0 unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckInvoiceOwnershipParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CUS_Id { get; set; }
        public Int32 INH_Id { get; set; }
    }
}
