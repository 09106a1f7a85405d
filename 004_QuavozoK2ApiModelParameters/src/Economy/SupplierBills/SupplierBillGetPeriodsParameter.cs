/*
 * Holds OFF_Id, REG_Id and an AllPeriods flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetPeriodsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public bool AllPeriods { get; set; }
    }
}
