/*
 * Carries OFF_Id, SUP_Id and VHC_Id with a Connected flag; leaving Connected unset sends false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierSaveVehiclesConnectedParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int VHC_Id { get; set; }
        public bool Connected { get; set; }
    }
}
