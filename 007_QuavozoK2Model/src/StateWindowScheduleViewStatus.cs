/*
 * Maps one SVS_ row onto properties: Load first lets LoadAsSearchResult take OFF_Id, then reads
 * the SVS_ columns. Four of them are nullable ints read through Util; the rest are direct casts
 * that need non-null values of the exact type.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowScheduleViewStatus : ModelBase
    {
        public Int32 SVS_Id { get; set; }
        public Int32 SVS_SWG_Id { get; set; }
        public Int32? SVS_STS_Id { get; set; }
        public Int32? SVS_STS_Id_Delivery { get; set; }
        public Int32? SVS_PVT_Id { get; set; }
        public Int32? SVS_PST_Id { get; set; }
        public String SVS_Name { get; set; }

        public StateWindowScheduleViewStatus()
        {
            SVS_Name = String.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (Int32)dr["OFF_Id"];
            SVS_Id = (Int32)dr["SVS_Id"];
            SVS_SWG_Id = (Int32)dr["SVS_SWG_Id"];
            // A direct (Int32) cast throws InvalidCastException on DBNull, which is why these four
            // Int32? columns go through the Util helper instead.
            SVS_STS_Id = Util.CheckForNullableInteger(dr["SVS_STS_Id"]);
            SVS_STS_Id_Delivery = Util.CheckForNullableInteger(dr["SVS_STS_Id_Delivery"]);
            SVS_PVT_Id = Util.CheckForNullableInteger(dr["SVS_PVT_Id"]);
            SVS_PST_Id = Util.CheckForNullableInteger(dr["SVS_PST_Id"]);
            SVS_Name = (String)dr["SVS_Name"];
        }
    }
}
