/*
 * Holds OFF_Id, SRE_SUP_Id and activeOnly; activeOnly reads false unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceSearchParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_SUP_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
