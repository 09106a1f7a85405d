/*
 * Reads one row's SHI_Id and its three nullable suggestion ids into a small serializable object.
 * The same three column names also appear as properties of Shipment. Only SHI_Id and the inherited
 * OFF_Id are read by direct casts that reject DBNull.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class ResourceSuggestion : ModelBase
    {
        public int SHI_Id {get; set;}
        public int? SHI_OFF_Id_Resource_Suggestion {get; set;}
        public int? SHI_EMP_Id_Suggestion {get; set;}
        public int? SHI_VHC_Id_Suggestion {get; set;}

        public ResourceSuggestion()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SHI_Id = (Int32)dr["SHI_Id"];
            this.SHI_OFF_Id_Resource_Suggestion = Util.CheckForNullableInteger(dr["SHI_OFF_Id_Resource_Suggestion"]);
            this.SHI_EMP_Id_Suggestion = Util.CheckForNullableInteger(dr["SHI_EMP_Id_Suggestion"]);
            this.SHI_VHC_Id_Suggestion = Util.CheckForNullableInteger(dr["SHI_VHC_Id_Suggestion"]);
        }
    }
}
