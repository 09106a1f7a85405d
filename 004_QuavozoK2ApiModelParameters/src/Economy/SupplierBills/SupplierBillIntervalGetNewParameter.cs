/*
 * Carries a single OFF_Id, 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
