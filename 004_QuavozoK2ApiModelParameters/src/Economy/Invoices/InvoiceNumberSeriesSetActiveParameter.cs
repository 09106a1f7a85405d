/*
 * OFF_Id, INS_Id and INS_Active; leaving INS_Active unset sends false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INS_Id { get; set; }
        public Boolean INS_Active { get; set; }
    }
}
