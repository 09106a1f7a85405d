/*
 * OFF_Id, INI_Id and an Up flag, defaulting to 0, 0 and false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INI_Id { get; set; }
        public Boolean Up { get; set; }
    }
}
