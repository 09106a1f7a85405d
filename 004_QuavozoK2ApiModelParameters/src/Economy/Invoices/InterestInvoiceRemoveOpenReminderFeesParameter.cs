/*
 * Single-field holder for OFF_Id, which is 0 until assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceRemoveOpenReminderFeesParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
