/*
 * Carries OFF_Id and SII_Id, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
