/*
 * Carries only OFF_Id, an integer that is 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleGetAllForExcelExportParameter
    {
        public int OFF_Id { get; set; }
    }
}
