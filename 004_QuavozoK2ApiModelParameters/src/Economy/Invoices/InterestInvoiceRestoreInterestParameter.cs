/*
 * Holds OFF_Id and IIN_Id, both plain Int32 properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceRestoreInterestParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIN_Id { get; set; }
    }
}
