/*
 * Carries only OFF_Id, which stays 0 if never set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetPeriodTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}
