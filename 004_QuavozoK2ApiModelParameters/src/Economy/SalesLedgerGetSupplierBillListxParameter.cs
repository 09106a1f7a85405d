/*
 * Has the members of SalesLedgerGetSupplierBillListParameter plus a DateFrom–DateTo range; these
 * DateTime members cannot be null and read DateTime.MinValue if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetSupplierBillListxParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
