/*
 * Holds OFF_Id and SRE_Id as settable integers, 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_Id { get; set; }
    }
}
