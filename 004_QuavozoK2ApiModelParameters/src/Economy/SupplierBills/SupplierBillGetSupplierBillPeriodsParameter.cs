/*
 * Holds OFF_Id, REG_Id and a LatestOnly flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetSupplierBillPeriodsParameter
    {
        public int OFF_Id { get; set; }
        public bool LatestOnly { get; set; }
        public int REG_Id { get; set; }
    }
}
