/*
 * Holds OFF_Id, SBP_Id and USR_Id, three integers each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillOpenPeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
