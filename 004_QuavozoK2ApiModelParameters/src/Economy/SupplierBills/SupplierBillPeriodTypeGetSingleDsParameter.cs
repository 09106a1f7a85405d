/*
 * Holds OFF_Id and SPT_Id with no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeGetSingleDsParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
    }
}
