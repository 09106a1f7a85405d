/*
 * Only OFF_Id is carried, defaulting to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetAllAccountingSchemesParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
