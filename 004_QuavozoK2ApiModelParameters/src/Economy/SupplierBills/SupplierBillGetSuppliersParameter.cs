/*
 * Holds OFF_Id and SII_Id with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetSuppliersParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
