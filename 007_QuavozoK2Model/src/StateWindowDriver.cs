/*
 * State of one driver entry: three ids, an optional SWR_POL_Id, three bool flags and a change
 * time, all filled from a DataRow by Load.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowDriver : ModelBase
    {
        public int SWR_Id { get; set; }

        public int SWR_SDS_Id { get; set; }

        public int SWR_WSE_Id { get; set; }

        public int? SWR_POL_Id { get; set; }

        public bool SWR_Alarm { get; set; }

        public bool SWR_AvoidMoreWork { get; set; }

        public bool SWR_SoonEmpty { get; set; }

        public DateTime SWR_Changed { get; set; }

        #region Methods

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SWR_Id = (int)dr["SWR_Id"];
            SWR_SDS_Id = (int)dr["SWR_SDS_Id"];
            SWR_WSE_Id = (int)dr["SWR_WSE_Id"];
            // SWR_POL_Id is the only optional column and goes through Util.
            SWR_POL_Id = Util.CheckForNullableInteger(dr["SWR_POL_Id"]);
            // Every other column is unboxed directly, so the flags need non-null bit columns and
            // SWR_Changed a non-null datetime.
            SWR_Alarm = (bool)dr["SWR_Alarm"];
            SWR_AvoidMoreWork = (bool)dr["SWR_AvoidMoreWork"];
            SWR_SoonEmpty = (bool)dr["SWR_SoonEmpty"];
            // A DBNull here throws InvalidCastException.
            SWR_Changed = (DateTime)dr["SWR_Changed"];
        }

        #endregion
    }
}
