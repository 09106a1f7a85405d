/*
 * Only OFF_Id is carried; an unset instance sends 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceRemoveOpenInterestParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
