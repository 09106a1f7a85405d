/*
 * Carries one row of queue data for an EMP_Id, VHC_Id and GZO_Id combination, including entry,
 * empty and change times and a position number. Every property declared here is nullable and
 * filled through Util helpers. Only the inherited OFF_Id is read by a direct cast, which needs a
 * non-null Int32.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class QueuePosition : ModelBase
    {
        //ID:
        public Int32? EMP_Id { get; set; }
        public Int32? VHC_Id { get; set; }

        public Int32? GZO_Id { get; set; }
        public DateTime? ZoneEntryTime { get; set; }
        public DateTime? EmptyTime { get; set; }
        public Int32? Position { get; set; }
        public DateTime? QueueChanged { get; set; }

        public QueuePosition()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.EMP_Id = Util.CheckForNullableInteger(dr["EMP_Id"]);
            this.VHC_Id = Util.CheckForNullableInteger(dr["VHC_Id"]);
            this.GZO_Id = Util.CheckForNullableInteger(dr["GZO_Id"]);
            this.ZoneEntryTime = Util.CheckForNullableDate(dr["ZoneEntryTime"]);
            this.EmptyTime = Util.CheckForNullableDate(dr["EmptyTime"]);
            // The property is named Position but its column is named QueuePosition, like the
            // class. Renaming either side of this pair breaks the lookup with an ArgumentException
            // from the DataRow indexer.
            this.Position = Util.CheckForNullableInteger(dr["QueuePosition"]);
            this.QueueChanged = Util.CheckForNullableDate(dr["QueueChanged"]);
        }
    }
}
