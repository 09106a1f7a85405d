/*
 * Holds one row that links SOS_SWG_Id and SOS_SOP_Id with the inherited OFF_Id, filled from a
 * DataRow by Load. Load runs LoadAsSearchResult first, so OFF_Id is read before any SOS_ column.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowOfficeSelection : ModelBase
    {
        public Int32 SOS_Id { get; set; }
        public Int32 SOS_SWG_Id { get; set; }
        public Int32 SOS_SOP_Id { get; set; }

        public StateWindowOfficeSelection()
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
            SOS_Id = (Int32)dr["SOS_Id"];
            SOS_SWG_Id = (Int32)dr["SOS_SWG_Id"];
            SOS_SOP_Id = (Int32)dr["SOS_SOP_Id"];
        }
    }
}
