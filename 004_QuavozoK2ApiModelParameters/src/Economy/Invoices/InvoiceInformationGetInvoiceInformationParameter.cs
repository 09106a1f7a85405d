/*
 * Holds OFF_Id and INH_Id, with no validation and no defaults beyond 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInformationGetInvoiceInformationParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INH_Id { get; set; }

    }
}
