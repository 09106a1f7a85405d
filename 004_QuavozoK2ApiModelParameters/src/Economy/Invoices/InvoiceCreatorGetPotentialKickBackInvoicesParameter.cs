/*
 * OFF_Id plus INP_Id, held as plain Int32 properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorGetPotentialKickBackInvoicesParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }
    }
}
