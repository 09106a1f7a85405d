/*
 * OFF_Id and IIN_Id, nothing more; both default to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceMarkInvoiceAsNoInterestParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIN_Id { get; set; }
    }
}
