/*
 * OFF_Id and SES_Id holder; both are Int32 and read 0 until set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 SES_Id { get; set; }
    }
}
