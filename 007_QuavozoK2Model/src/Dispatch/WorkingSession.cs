/*
 * Represents one working session joined with its status row: ids, times, cost and text from WSE
 * columns, status flags from SWR columns, and a Logoff marker. Load fills every field and clears
 * Logoff. LoadLogoff sets Logoff and reads only the office and session ids. LoadAsSearchResult is
 * empty, so both loaders read the columns themselves.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class WorkingSession : ModelBase
    {
        public int WSE_Id { get; set; }
        public int? WSE_VHC_Id { get; set; }
        public int? WSE_EMP_OFF_Id { get; set; }
        public int? WSE_EMP_Id { get; set; }
        public int? WSE_USR_Id { get; set; }
        public DateTime? WSE_StartTime { get; set; }
        public DateTime? WSE_EndTime { get; set; }
        public DateTime? WSE_StartLunch { get; set; }
        public DateTime? WSE_EndLunch { get; set; }
        public decimal? WSE_Cost { get; set; }
        public string WSE_PhoneNumber { get; set; }
        public string WSE_Comment { get; set; }
        public int SWR_SDS_Id { get; set; }
        public bool SWR_Alarm { get; set; }
        public bool SWR_AvoidMoreWork { get; set; }
        public bool SWR_SoonEmpty { get; set; }
        public bool SWR_ManualRouting { get; set; }
        public DateTime SWR_Changed { get; set; }
        public bool Logoff { get; set; }

        public WorkingSession()
        {
            // Phone number and comment start as empty strings rather than null, so an object
            // filled only by LoadLogoff still has non-null text.
            WSE_PhoneNumber = string.Empty;
            WSE_Comment = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            // Logoff is reset first, so an object previously filled by LoadLogoff becomes a normal
            // session again after Load.
            Logoff = false;
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            WSE_Id = (int)dr["WSE_Id"];
            WSE_VHC_Id = Util.CheckForNullableInteger(dr["WSE_VHC_Id"]);
            WSE_EMP_OFF_Id = Util.CheckForNullableInteger(dr["WSE_EMP_OFF_Id"]);
            WSE_EMP_Id = Util.CheckForNullableInteger(dr["WSE_EMP_Id"]);
            WSE_USR_Id = Util.CheckForNullInteger(dr["WSE_USR_Id"]);
            WSE_StartTime = Util.CheckForNullableDate(dr["WSE_StartTime"]);
            WSE_EndTime = Util.CheckForNullableDate(dr["WSE_EndTime"]);
            WSE_StartLunch = Util.CheckForNullableDate(dr["WSE_StartLunch"]);
            WSE_EndLunch = Util.CheckForNullableDate(dr["WSE_EndLunch"]);
            WSE_Cost = Util.CheckForNullableDecimal(dr["WSE_Cost"]);
            // Phone number and comment are cast straight to string, so these columns must not hold
            // DBNull even though the constructor defaults both properties.
            WSE_PhoneNumber = (string)dr["WSE_PhoneNumber"];
            WSE_Comment = (string)dr["WSE_Comment"];

            SWR_SDS_Id = (int)dr["SWR_SDS_Id"];
            SWR_Alarm = (bool)dr["SWR_Alarm"];
            SWR_AvoidMoreWork = (bool)dr["SWR_AvoidMoreWork"];
            SWR_SoonEmpty = (bool)dr["SWR_SoonEmpty"];
            // SWR_ManualRouting is the only flag read through Util.CheckForNullBool; the other
            // three flags are unboxed directly and must be present.
            SWR_ManualRouting = Util.CheckForNullBool(dr["SWR_ManualRouting"]);
            SWR_Changed = (DateTime)dr["SWR_Changed"];
        }

        public void LoadLogoff(DataRow dr)
        {
            // Only the office and session ids are read here. A fresh object keeps its constructor
            // defaults for everything else, while a reused one keeps the values from an earlier
            // Load.
            Logoff = true;
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            WSE_Id = (int)dr["WSE_Id"];
        }
    }
}
