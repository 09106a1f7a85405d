/*
 * Carries OFF_Id, SRE_Id and SRE_SUP_Id as three independent integers, each 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_Id { get; set; }
        public int SRE_SUP_Id { get; set; }
    }
}
