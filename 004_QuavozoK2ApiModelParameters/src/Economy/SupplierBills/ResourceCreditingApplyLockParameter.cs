/*
 * Holds OFF_Id, SessionGuid, UserName and force; both strings are null and force is false unless
 * set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingApplyLockParameter
    {
        public int OFF_Id { get; set; }
        public string SessionGuid { get; set; }
        public string UserName { get; set; }
        public bool force { get; set; }
    }
}
