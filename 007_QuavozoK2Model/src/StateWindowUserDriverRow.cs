/*
 * Loads one SDD_ row from a DataRow: LoadAsSearchResult reads the inherited OFF_Id, then Load
 * reads OFF_Id again along with SDD_Id, SDD_SWG_Id, SDD_Row and the nullable SDD_STS_Id.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowUserDriverRow : ModelBase
    {
        public Int32 SDD_Id { get; set; }
        public Int32 SDD_SWG_Id { get; set; }
        public Int32 SDD_Row { get; set; }
        public Int32? SDD_STS_Id { get; set; }

        public StateWindowUserDriverRow()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (Int32)dr["OFF_Id"];
            SDD_Id = (Int32)dr["SDD_Id"];
            SDD_SWG_Id = (Int32)dr["SDD_SWG_Id"];
            SDD_Row = (Int32)dr["SDD_Row"];
            // This column lands in an Int32? through the Util helper; the direct casts above throw
            // InvalidCastException on DBNull.
            SDD_STS_Id = Util.CheckForNullableInteger(dr["SDD_STS_Id"]);
        }
    }
}
