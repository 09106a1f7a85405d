/*
 * OFF_Id, INH_Id and INH_NoReminder, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceSetNoReminderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INH_Id { get; set; }
        public Boolean INH_NoReminder { get; set; }
    }
}
