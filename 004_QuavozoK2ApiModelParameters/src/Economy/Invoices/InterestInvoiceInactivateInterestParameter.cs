/*
 * Pairs OFF_Id and IIN_Id; the type adds no rules beyond holding them.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceInactivateInterestParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIN_Id { get; set; }
    }
}
