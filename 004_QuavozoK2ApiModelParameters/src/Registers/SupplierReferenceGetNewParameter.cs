/*
 * Pairs OFF_Id with SRE_SUP_Id, an integer that is 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceGetNewParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_SUP_Id { get; set; }
    }
}
