/*
 * OFF_Id and IIR_Id, the same pair as the check-delete request.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 IIR_Id { get; set; }
    }
}
