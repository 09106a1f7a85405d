/*
 * Holds OFF_Id and a SessionGuid string, which is null by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingReleaseLockParameter
    {
        public int OFF_Id { get; set; }
        public string SessionGuid { get; set; }
    }
}
