/*
 * A lone OFF_Id integer with no behaviour.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
