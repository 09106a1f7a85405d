/*
 * Pairs OFF_Id and SII_Id as plain settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
