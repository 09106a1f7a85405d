/*
 * Carries OFF_Id, SRE_Id and an Up flag; Up is false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_Id { get; set; }
        public bool Up { get; set; }
    }
}
