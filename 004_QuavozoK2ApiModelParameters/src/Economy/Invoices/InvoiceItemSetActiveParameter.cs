/*
 * OFF_Id, INI_Id and INI_Active; an omitted INI_Active is false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INI_Id { get; set; }
        public Boolean INI_Active { get; set; }
    }
}
