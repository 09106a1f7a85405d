/*
 * Holds OFF_Id and SRE_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierReferenceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SRE_Id { get; set; }
    }
}
