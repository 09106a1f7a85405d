/*
 * Holds OFF_Id and SPT_Id, both 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
    }
}
