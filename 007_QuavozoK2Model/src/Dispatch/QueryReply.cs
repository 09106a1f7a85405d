/*
 * Holds one reply row: its own id, the two ids it carries in QUR_QUE_Id and QUR_DEL_Id, and a
 * Boolean and a string answer. Load fills it from a DataRow after the constructor has set the
 * string answer to empty.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class QueryReply : ModelBase
    {
        public Int32 QUR_Id { get; set; }
        public Int32 QUR_QUE_Id { get; set; }
        public Int32 QUR_DEL_Id { get; set; }
        public Boolean? QUR_BooleanAnswer { get; set; }
        public String QUR_StringAnswer { get; set; }

        public QueryReply()
        {
            QUR_StringAnswer = String.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.QUR_Id = (Int32)dr["QUR_Id"];
            this.QUR_QUE_Id = (Int32)dr["QUR_QUE_Id"];
            this.QUR_DEL_Id = (Int32)dr["QUR_DEL_Id"];
            // Both answers go through Util helpers, matching the nullable Boolean? property, while
            // the three id columns above are unboxed directly and must hold non-null Int32 values.
            this.QUR_BooleanAnswer = Util.CheckForNullableBool(dr["QUR_BooleanAnswer"]);
            this.QUR_StringAnswer = Util.CheckForNullableString(dr["QUR_StringAnswer"]);
        }
    }
}
