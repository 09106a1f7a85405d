/*
 * OFF_Id, IIR_Id and an Up flag; Up defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIR_Id { get; set; }
        public Boolean Up { get; set; }
    }
}
