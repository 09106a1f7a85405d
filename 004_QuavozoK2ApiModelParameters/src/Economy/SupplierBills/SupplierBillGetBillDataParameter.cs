/*
 * Bundles OFF_Id and SBI_Id with no validation or behaviour.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetBillDataParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
