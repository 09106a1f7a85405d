/*
 * Plain settable pair of OFF_Id and falling; left unset, they read 0 and false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }
}
