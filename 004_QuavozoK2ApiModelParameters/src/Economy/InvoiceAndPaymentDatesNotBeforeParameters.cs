/*
 * Holds the inputs for reading and setting OFF_InvoiceDateNotBefore and OFF_PaymentDateNotBefore.
 * Both getters take only OFF_Id. Both setters add a non-nullable DateTime, so an omitted date
 * arrives as DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class InvoiceAndPaymentDatesNotBeforeGetInvoiceDateParameter
    {
        public int OFF_Id { get;set; }
    }

    public class InvoiceAndPaymentDatesNotBeforeGetPaymentDateParameter
    {
        public int OFF_Id { get;set; }
    }

    public class InvoiceAndPaymentDatesNotBeforeSetInvoiceDateParameter
    {
        public int OFF_Id { get;set; }
        public DateTime OFF_InvoiceDateNotBefore { get;set; }
    }

    public class InvoiceAndPaymentDatesNotBeforeSetPaymentDateParameter
    {
        public int OFF_Id { get;set; }
        public DateTime OFF_PaymentDateNotBefore { get;set; }
    }
}
