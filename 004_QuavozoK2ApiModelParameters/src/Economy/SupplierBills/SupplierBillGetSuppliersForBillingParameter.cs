/*
 * Same fields as the subcontractor billing variant: OFF_Id, REG_Id, SII_Id and a non-nullable
 * EndDate.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetSuppliersForBillingParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public int SII_Id { get; set; }
        public DateTime EndDate { get; set; }
    }
}
