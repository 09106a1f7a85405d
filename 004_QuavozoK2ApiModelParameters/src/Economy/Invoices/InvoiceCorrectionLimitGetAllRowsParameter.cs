/*
 * Holds only OFF_Id, which is 0 unless assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCorrectionLimitGetAllRowsParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
