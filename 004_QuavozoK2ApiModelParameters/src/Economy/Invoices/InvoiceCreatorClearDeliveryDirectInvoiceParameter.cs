/*
 * Only OFF_Id; it has no DEL_Id, unlike the set-direct-invoice request.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorClearDeliveryDirectInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
