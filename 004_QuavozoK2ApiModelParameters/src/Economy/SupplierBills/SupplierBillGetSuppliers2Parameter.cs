/*
 * Pairs OFF_Id with SII_Id as settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetSuppliers2Parameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
