/*
 * OFF_Id, REG_Id, IPT_Id and a LatestOnly flag; LatestOnly is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoicePeriodsParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 REG_Id { get; set; }
        public Int32 IPT_Id { get; set; }
        public Boolean LatestOnly {get; set;}
    }
}
