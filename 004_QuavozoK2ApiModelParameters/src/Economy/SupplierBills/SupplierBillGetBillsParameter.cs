/*
 * Holds OFF_Id and SBP_Id as plain settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetBillsParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
