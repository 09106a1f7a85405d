/*
 * Holds OFF_Id and REG_Id, both defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetAllClosedPeriodsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }
}
