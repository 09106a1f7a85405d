/*
 * Gets and sets, per OFF_Id, the not-before dates for invoices and for payments, each through its
 * own database command. The getters pass the scalar through Util.CheckForNullableDate and return a
 * nullable DateTime. The setters take a plain DateTime, so this class offers no way to send an
 * empty date.
 */
using Quavozo.Utility;
using System;

namespace Quavozo.K2.Server.Economy
{
    public class InvoiceAndPaymentDatesNotBefore : DatabaseAccess
    {
        public Nullable<DateTime> GetInvoiceDate(int OFF_Id)
        {
            var ret = ExecuteScalar("k2_inv_get_invoice_not_before_date", "OFF_Id", OFF_Id);
            return Util.CheckForNullableDate(ret);
        }
        public Nullable<DateTime> GetPaymentDate(int OFF_Id)
        {
            var ret = ExecuteScalar("k2_inv_get_payment_not_before_date", "OFF_Id", OFF_Id);
            return Util.CheckForNullableDate(ret);
        }

        public bool SetInvoiceDate(int OFF_Id, DateTime OFF_InvoiceDateNotBefore)
        {                        
            return ExecuteNonQuery("k2_inv_set_invoice_not_before_date", "OFF_Id", OFF_Id, "OFF_InvoiceDateNotBefore", OFF_InvoiceDateNotBefore);
        }
        public bool SetPaymentDate(int OFF_Id, DateTime OFF_PaymentDateNotBefore)
        {          
            return ExecuteNonQuery("k2_inv_set_payment_not_before_date", "OFF_Id", OFF_Id, "OFF_PaymentDateNotBefore", OFF_PaymentDateNotBefore);
        }
    }
}
