/*
 * Bundles OFF_Id with SII_Id as public integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
