/*
 * OFF_Id and INP_Id as two Int32 properties with no validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckExistsLaterPeriodsParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INP_Id { get; set; }
    }
}
