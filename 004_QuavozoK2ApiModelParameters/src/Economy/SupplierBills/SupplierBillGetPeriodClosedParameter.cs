/*
 * Holds OFF_Id and SBP_Id, both 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetPeriodClosedParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
