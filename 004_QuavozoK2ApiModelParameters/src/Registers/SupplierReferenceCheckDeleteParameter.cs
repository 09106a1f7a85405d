/*
 * Pairs OFF_Id with SRE_Id as plain integers, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_Id { get; set; }
    }
}
