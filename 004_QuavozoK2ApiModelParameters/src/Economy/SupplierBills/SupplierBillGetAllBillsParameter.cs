/*
 * Pairs OFF_Id with REG_Id as plain settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetAllBillsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }
}
