/*
 * Holds OFF_Id and INP_Id, both 0 until set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetPeriodRelatedReminderOccasionsParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }        
    }
}
