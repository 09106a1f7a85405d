/*
 * Bundles OFF_Id, SPT_Id, REG_Id, USR_Id and SII_Id with an SBP_EndDate; the date is non-nullable,
 * so unset it reads DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillCreateBillPeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public int REG_Id { get; set; }
        public int USR_Id { get; set; }
        public int SII_Id { get; set; }
        public DateTime SBP_EndDate { get; set; }
    }
}
