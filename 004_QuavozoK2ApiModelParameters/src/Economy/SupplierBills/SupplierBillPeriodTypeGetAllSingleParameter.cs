/*
 * Pairs OFF_Id and SPT_Id as settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
    }
}
