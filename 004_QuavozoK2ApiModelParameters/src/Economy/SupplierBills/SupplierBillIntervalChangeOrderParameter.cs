/*
 * Holds OFF_Id, SII_Id and an Up flag; Up defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
        public bool Up { get; set; }
    }
}
