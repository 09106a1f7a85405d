/*
 * Carries a single OFF_Id integer and nothing else.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetLatestBillArchivedUnitsCountParameter
    {
        public int OFF_Id { get; set; }
    }
}
