/*
 * Groups OFF_Id, SES_Id and the Up flag with no checks; their defaults are 0, 0 and false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 SES_Id { get; set; }
        public Boolean Up { get; set; }
    }
}
