/*
 * Holds OFF_Id, the SFS_ ids and an SFS_Checked flag. All ids are non-nullable ints, so an unset
 * id reads as 0 rather than null, and SFS_Checked starts false. It keeps three separate SFS_REG_
 * ids, for Vehicle, Driver and Shipment.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FilterSaveFilterSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int SFS_SFI_Id { get; set; }
        public int SFS_SFT_Id { get; set; }
        public int SFS_VHT_Id { get; set; }
        public int SFS_PST_Id { get; set; }
        public int SFS_PVT_Id { get; set; }
        public int SFS_REG_Id_Vehicle { get; set; }
        public int SFS_REG_Id_Driver { get; set; }
        public int SFS_REG_Id_Shipment { get; set; }
        public bool SFS_Checked { get; set; }
    }
}
