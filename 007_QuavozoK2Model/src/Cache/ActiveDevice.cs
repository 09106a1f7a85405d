/*
 * Maps one device row into a cache item, reading the office id from the row. The vehicle and
 * employee ids go through Util.CheckForNullableInteger into nullable properties, while the other
 * columns are cast or converted directly. The DataRow constructor calls Load, which only forwards
 * to LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ActiveDevice: CacheItemModelBase
    {
        public int? ACD_VHC_Id { get; set; }
        public int? ACD_EMP_Id { get; set; }
        public int ACD_MOT_Id { get; set; }
        public string ACD_Guid { get; set; }
        public string ACD_Address { get; set; }
        public string ACD_Address2 { get; set; }
        public string ACD_CurrentVersion { get; set; }
        public string ACD_OperatingSystem { get; set; }
        public string ACD_OperatingSystemVersion { get; set; }
        public string ACD_ModelInformation { get; set; }
        public string ACD_DeviceId { get; set; }
        public DateTime ACD_LastLogon { get; set; }
        public int ACD_IdentityId { get; set; }

        public ActiveDevice() { }

        public ActiveDevice(DataRow dr)
        {
            Load(dr);                    
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["ACD_Id"];
            ACD_VHC_Id = Util.CheckForNullableInteger(dr["ACD_VHC_Id"]);
            ACD_EMP_Id = Util.CheckForNullableInteger(dr["ACD_EMP_Id"]);
            ACD_MOT_Id = (int)dr["ACD_MOT_Id"];
            // The GUID column is converted with ToString rather than cast, so it is stored in text
            // form whatever its column type. A DBNull here becomes an empty string instead of
            // throwing.
            ACD_Guid = (dr["ACD_Guid"]).ToString();
            // These string casts throw InvalidCastException when a column holds DBNull, so every
            // one of these text columns must be filled for the row to load.
            ACD_Address = (string)dr["ACD_Address"];
            ACD_Address2 = (string)dr["ACD_Address2"];
            ACD_CurrentVersion = (string)dr["ACD_CurrentVersion"];
            ACD_OperatingSystem = (string)dr["ACD_OperatingSystem"];
            ACD_OperatingSystemVersion = (string)dr["ACD_OperatingSystemVersion"];
            ACD_ModelInformation = (string)dr["ACD_ModelInformation"];
            ACD_DeviceId = (string)dr["ACD_DeviceId"];
            // ACD_LastLogon is a non-nullable DateTime, so a row with no last logon value cannot
            // be loaded.
            ACD_LastLogon = (DateTime)dr["ACD_LastLogon"];
            ACD_IdentityId = (int)dr["ACD_IdentityId"];
            IsActive = (bool)dr["ACD_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);            
        }
    }
}
