/*
 * Holds OFF_Id alone; it reads 0 when never set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetAllRegionsParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
