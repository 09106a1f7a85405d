/*
 * Holds OFF_Id and SES_Id as Int32 auto-properties, each 0 until assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceGetAllSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 SES_Id { get; set; }
    }
}
