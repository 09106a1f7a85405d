/*
 * OFF_Id and DEL_Id, the id that the clear request lacks.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorSetDeliveryDirectInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 DEL_Id { get; set; }
    }
}
