/*
 * Maps one database row to a serializable record of a mobile device, reading fixed column names in
 * the constructor; the parameterless constructor leaves every property at its default so the
 * object can also be filled by hand or by a serializer.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class ActiveDevice
    {
        public string OfficeGuid { get; set; }

        public int ActiveDeviceId { get; set; }

        public int VehicleId { get; set; }

        public int EmployeeId { get; set; }

        public int MobileDeviceTypeId { get; set; }

        public string CurrentVersion { get; set; }

        public string OperatingSystemVersion { get; set; }

        public string ModelInformation { get; set; }

        public string DeviceId { get; set; }

        public DateTime LastLogon { get; set; }

        public ActiveDevice() { }

        /// <summary>
        /// Direct casts throw InvalidCastException when a column holds DBNull; OfficeGuid uses
        /// ToString and the vehicle and employee ids go through Util.CheckForNullInteger instead.
        /// </summary>
        public ActiveDevice(DataRow dr)
        {
            OfficeGuid = dr["OFF_Guid"].ToString();
            ActiveDeviceId = (int)dr["ACD_Id"];
            VehicleId = Util.CheckForNullInteger(dr["ACD_VHC_Id"]);
            EmployeeId = Util.CheckForNullInteger(dr["ACD_EMP_Id"]);
            MobileDeviceTypeId = (int)dr["ACD_MOT_Id"];
            CurrentVersion = (string)dr["ACD_CurrentVersion"];
            OperatingSystemVersion = (string)dr["ACD_OperatingSystemVersion"];
            ModelInformation = (string)dr["ACD_ModelInformation"];
            DeviceId = (string)dr["ACD_DeviceId"];
            LastLogon = (DateTime)dr["ACD_LastLogon"];
        }
    }
}
