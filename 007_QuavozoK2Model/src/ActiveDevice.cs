/*
 * Represents a device record tied to an office, an optional vehicle and an optional employee, read
 * from a DataRow by Load. LoadAsSearchResult sets only OFF_Id, and Load calls it before reading
 * the rest. Equals and GetHashCode both look only at OFF_Id, ACD_EMP_Id and ACD_VHC_Id, treating a
 * null id as 0. Devices are therefore compared, and grouped in hash-based collections, by that
 * triple.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ActiveDevice : ModelBase
    {
        public int ACD_Id { get; set; }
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
        public DateTime ACD_LastLogon { get; set; }
        public bool ACD_Active { get; set; }
        /// <summary>
        /// The constructor sets the inherited IsActive, not ACD_Active, so ACD_Active stays false
        /// until Load reads it from the row. The string fields start empty, except ACD_Guid, which
        /// stays null.
        /// </summary>
        public ActiveDevice()
        {
            ACD_Address = string.Empty;
            ACD_Address2 = string.Empty;
            ACD_CurrentVersion = string.Empty;
            ACD_OperatingSystem = string.Empty;
            ACD_OperatingSystemVersion = string.Empty;
            ACD_ModelInformation = string.Empty;
            IsActive = true;
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            ACD_Id = (int)dr["ACD_Id"];
            ACD_VHC_Id = Util.CheckForNullableInteger(dr["ACD_VHC_Id"]);
            ACD_EMP_Id = Util.CheckForNullableInteger(dr["ACD_EMP_Id"]);
            ACD_MOT_Id = (int)dr["ACD_MOT_Id"];
            // ACD_Guid is read with ToString, so it accepts a uniqueidentifier or a string column,
            // and a DBNull becomes an empty string instead of throwing as the string casts below
            // would.
            ACD_Guid = dr["ACD_Guid"].ToString();
            ACD_Address = (string)dr["ACD_Address"];
            ACD_Address2 = (string)dr["ACD_Address2"];
            ACD_CurrentVersion = (string)dr["ACD_CurrentVersion"];
            ACD_OperatingSystem = (string)dr["ACD_OperatingSystem"];
            ACD_OperatingSystemVersion = (string)dr["ACD_OperatingSystemVersion"];
            ACD_ModelInformation = (string)dr["ACD_ModelInformation"];
            ACD_LastLogon = (DateTime)dr["ACD_LastLogon"];
            ACD_Active = (bool)dr["ACD_Active"];
        }
        /// <summary>
        /// Combines the same three values Equals compares, with null ids taken as 0, so equal
        /// devices always hash alike. For OFF_Id 1, employee 2 and no vehicle this gives ((391 + 1)
        /// * 23 + 2) * 23 + 0 = 207414. These properties are settable, so changing one while the
        /// device is in a HashSet or is a dictionary key makes it unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            return ((17 * 23 + OFF_Id) * 23 + ACD_EMP_Id.GetValueOrDefault()) * 23 + ACD_VHC_Id.GetValueOrDefault();
        }
        /// <summary>
        /// Equality compares the office, employee and vehicle, so two devices with the same office, employee and vehicle
        /// are equal even when ACD_Id differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ActiveDevice;
            return other != null && other.OFF_Id == OFF_Id
                && other.ACD_EMP_Id.GetValueOrDefault() == ACD_EMP_Id.GetValueOrDefault()
                && other.ACD_VHC_Id.GetValueOrDefault() == ACD_VHC_Id.GetValueOrDefault();
        }
    }
}
