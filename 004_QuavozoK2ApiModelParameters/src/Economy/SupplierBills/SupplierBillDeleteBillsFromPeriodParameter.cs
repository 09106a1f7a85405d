/*
 * Holds OFF_Id and SBP_Id, each 0 when left unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillDeleteBillsFromPeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
