/*
 * Same fields as SupplierBillGetSupplierBillsParameter: OFF_Id, REG_Id, a SupplierBill.SearchModes
 * searchMode, a keyWord string and non-nullable dateFrom and dateTo.
 */
using System;
using Quavozo.K2.Model.Economy.SupplierBills;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillSearchBillsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public SupplierBill.SearchModes searchMode { get; set; }
        public string keyWord { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
    }
}
