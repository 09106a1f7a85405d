/*
 * Holds OFF_Id, SPT_Id and an Up flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public bool Up { get; set; }
    }
}
