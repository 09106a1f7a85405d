/*
 * Carries OFF_Id, SRE_Id and SRE_Active; an unset SRE_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_Id { get; set; }
        public bool SRE_Active { get; set; }
    }
}
