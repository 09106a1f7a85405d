/*
 * Holds OFF_Id, SBP_Id, ASC_Id and USR_Id, four settable integers each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillClosePeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public int ASC_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
