/*
 * Pairs OFF_Id with SUP_Id as plain integers, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierGetAllVehiclesForSupplierParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
    }
}
