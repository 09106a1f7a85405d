/*
 * Carries OFF_Id, SII_Id and an SII_Active flag, defaulting to 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
        public bool SII_Active { get; set; }
    }
}
