/*
 * Identifies the scanned item by the DEL_FreightBill string instead of a numeric id. Alongside it
 * are int OFF_Id, USR_Id, HUB_Id, OFF_Id_Resource, EMP_Id, VHC_Id, SCO_Id and PSY_Id, an undo
 * flag, and nullable decimal Latitude and Longitude.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PackageRegisterUnknownFreightBillParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int HUB_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int PSY_Id { get; set; }
        public string DEL_FreightBill { get; set; }
        public bool undo { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }
}
