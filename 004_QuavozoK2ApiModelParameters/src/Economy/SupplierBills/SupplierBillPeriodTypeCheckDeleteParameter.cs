/*
 * Pairs OFF_Id with SPT_Id as plain settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
    }
}
