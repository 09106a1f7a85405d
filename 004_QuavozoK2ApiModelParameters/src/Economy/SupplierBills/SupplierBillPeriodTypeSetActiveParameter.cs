/*
 * Holds OFF_Id, SPT_Id and an SPT_Active flag, defaulting to 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public bool SPT_Active { get; set; }
    }
}
