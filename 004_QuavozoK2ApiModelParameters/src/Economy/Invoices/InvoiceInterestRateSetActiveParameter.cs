/*
 * OFF_Id, IIR_Id and IIR_Active; an unset IIR_Active arrives as false, not as absent.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIR_Id { get; set; }
        public Boolean IIR_Active { get; set; }
    }
}
