/*
 * Holds OFF_Id and SBP_Id, both plain integers defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillUndoCreditUnitArchivingParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
