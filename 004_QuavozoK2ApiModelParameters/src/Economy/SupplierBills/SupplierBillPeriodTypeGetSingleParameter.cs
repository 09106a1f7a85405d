/*
 * Bundles OFF_Id with SPT_Id as public integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
    }
}
