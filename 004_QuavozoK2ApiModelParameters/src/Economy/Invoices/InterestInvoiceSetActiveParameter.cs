/*
 * OFF_Id, SES_Id and SES_Active; SES_Active defaults to false when omitted.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 SES_Id { get; set; }
        public Boolean SES_Active { get; set; }
    }
}
