/*
 * Pairs OFF_Id with SII_Id as settable integers, no behaviour.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
