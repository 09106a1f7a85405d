/*
 * Stores one reply to a query for a delivery: the answering user, optional OFF, EMP, VHC and SCO
 * ids, a boolean or string answer, optional latitude and longitude, and a creation date. Load
 * calls LoadAsSearchResult, which sets nothing, then reads every field from a DataRow;
 * SetOriginalValues is not called.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class QueryReply : ModelBase
    {
        public int QUR_Id { get; set; }

        public int QUR_QUE_Id { get; set; }

        public int QUR_DEL_Id { get; set; }

        public int QUR_USR_Id { get; set; }

        public int? QUR_OFF_Id_Resource { get; set; }

        public int? QUR_EMP_Id { get; set; }

        public int? QUR_VHC_Id { get; set; }

        public int? QUR_SCO_Id { get; set; }

        public bool? QUR_BooleanAnswer { get; set; }

        public string QUR_StringAnswer { get; set; }

        public decimal? QUR_Latitude { get; set; }

        public decimal? QUR_Longitude { get; set; }

        public DateTime? QUR_CreateDate { get; set; }

        public QueryReply()
        {
            // A new reply starts with an empty string answer rather than null.
            QUR_StringAnswer = String.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            QUR_Id = (int)dr["QUR_Id"];
            QUR_QUE_Id = (int)dr["QUR_QUE_Id"];
            // The delivery id comes from the DEL_Id column, not QUR_DEL_Id.
            QUR_DEL_Id = (int)dr["DEL_Id"];
            QUR_USR_Id = (int)dr["QUR_USR_Id"];
            QUR_OFF_Id_Resource = Util.CheckForNullableInteger(dr["QUR_OFF_Id_Resource"]);
            QUR_EMP_Id = Util.CheckForNullableInteger(dr["QUR_EMP_Id"]);
            QUR_VHC_Id = Util.CheckForNullableInteger(dr["QUR_VHC_Id"]);
            QUR_SCO_Id = Util.CheckForNullableInteger(dr["QUR_SCO_Id"]);
            QUR_BooleanAnswer = Util.CheckForNullableBool(dr["QUR_BooleanAnswer"]);
            QUR_StringAnswer = Util.CheckForNullableString(dr["QUR_StringAnswer"]);
            QUR_Latitude = Util.CheckForNullableDecimal(dr["QUR_Latitude"]);
            QUR_Longitude = Util.CheckForNullableDecimal(dr["QUR_Longitude"]);
            // Although QUR_CreateDate is nullable, the column is cast straight to DateTime, so
            // DBNull there throws InvalidCastException.
            QUR_CreateDate = new DateTime?((DateTime)dr["QUR_CreateDate"]);
        }
    }
}
