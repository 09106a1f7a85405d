/*
 * Carries one queue row: optional employee, vehicle and zone ids, zone entry and empty times, and
 * a queue position. Only OFF_Id must be present; every other column is read through nullable Util
 * helpers.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class QueuePosition :
        ModelBase
    {
        #region PublicProperties

        public int? EMP_Id { get; set; }

        public int? VHC_Id { get; set; }

        public int? GZO_Id { get; set; }

        public DateTime? ZoneEntryTime { get; set; }

        public DateTime? EmptyTime { get; set; }

        public int? QueuePos { get; set; }

        #endregion

        #region PublicMethods
        
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EMP_Id = Util.CheckForNullableInteger(dr["EMP_Id"]);
            VHC_Id = Util.CheckForNullableInteger(dr["VHC_Id"]);
            GZO_Id = Util.CheckForNullableInteger(dr["GZO_Id"]);
            ZoneEntryTime = Util.CheckForNullableDate(dr["ZoneEntryTime"]);
            EmptyTime = Util.CheckForNullableDate(dr["EmptyTime"]);
            // C# forbids a member named like its enclosing type, so the QueuePosition column lands
            // in QueuePos.
            QueuePos = Util.CheckForNullableInteger(dr["QueuePosition"]);
        }

        #endregion
    }
}
