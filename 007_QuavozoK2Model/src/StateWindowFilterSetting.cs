/*
 * One setting line of a state window filter. It has three required ids, six optional ids for
 * vehicle type, PST and PVT, and for vehicle, driver and shipment regions, plus a checked flag.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowFilterSetting : ModelBase
    {
        public int SFS_Id { get; set; }

        public int SFS_SFI_Id { get; set; }

        public int SFS_SFT_Id { get; set; }

        public int? SFS_VHT_Id { get; set; }

        public int? SFS_PST_Id { get; set; }

        public int? SFS_PVT_Id { get; set; }

        public int? SFS_REG_Id_Vehicle { get; set; }

        public int? SFS_REG_Id_Driver { get; set; }

        public int? SFS_REG_Id_Shipment { get; set; }

        public bool SFS_Checked { get; set; }

        #region Methods

        public void Load(DataRow dr)
        {
            // OFF_Id and the three required ids are cast directly, so DBNull in any of them throws
            // InvalidCastException before the optional ids are read.
            OFF_Id = (int)dr["OFF_Id"];
            SFS_Id = (int)dr["SFS_Id"];
            SFS_SFI_Id = (int)dr["SFS_SFI_Id"];
            SFS_SFT_Id = (int)dr["SFS_SFT_Id"];

            // The optional ids are int? and go through Util.CheckForNullableInteger instead of a
            // direct cast.
            SFS_VHT_Id = Util.CheckForNullableInteger(dr["SFS_VHT_Id"]);
            SFS_PST_Id = Util.CheckForNullableInteger(dr["SFS_PST_Id"]);
            SFS_PVT_Id = Util.CheckForNullableInteger(dr["SFS_PVT_Id"]);

            SFS_REG_Id_Vehicle = Util.CheckForNullableInteger(dr["SFS_REG_Id_Vehicle"]);
            SFS_REG_Id_Driver = Util.CheckForNullableInteger(dr["SFS_REG_Id_Driver"]);
            SFS_REG_Id_Shipment = Util.CheckForNullableInteger(dr["SFS_REG_Id_Shipment"]);

            // A direct unbox, so SFS_Checked must be a non-null bit column.
            SFS_Checked = (bool)dr["SFS_Checked"];
        }

        #endregion
    }
}
