/*
 * Holds one damage record and fills it from a DataRow, in the same way as the attachment model.
 * LoadAsSearchResult reads only OFF_Id. Load calls it first and then reads every DAM_ column, so a
 * row passed to Load must hold all of them.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class Damage : ModelBase
    {
        public int DAM_Id { get; set; }
        public int? DAM_DEL_Id { get; set; }
        public int? DAM_SHI_Id { get; set; }
        public int DAM_DAT_Id { get; set; }
        public int? DAM_DAE_Id { get; set; }
        public int? DAM_DAR_Id { get; set; }
        public int? DAM_OFF_Id_Resource_Created { get; set; }
        public int? DAM_EMP_Id_Created { get; set; }
        public int? DAM_VHC_Id_Created { get; set; }
        public string DAM_Comment { get; set; }

        public Damage()
        {
            DAM_Comment = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            // Anything added to LoadAsSearchResult therefore also runs on a full load.
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            DAM_Id = (int)dr["DAM_Id"];
            DAM_DEL_Id = Util.CheckForNullableInteger(dr["DAM_DEL_Id"]);
            DAM_SHI_Id = Util.CheckForNullableInteger(dr["DAM_SHI_Id"]);
            DAM_DAT_Id = (int)dr["DAM_DAT_Id"];
            DAM_OFF_Id_Resource_Created = Util.CheckForNullableInteger(dr["DAM_OFF_Id_Resource_Created"]);
            DAM_DAE_Id = Util.CheckForNullableInteger(dr["DAM_DAE_Id"]);
            DAM_DAR_Id = Util.CheckForNullableInteger(dr["DAM_DAR_Id"]);
            DAM_EMP_Id_Created = Util.CheckForNullableInteger(dr["DAM_EMP_Id_Created"]);
            DAM_VHC_Id_Created = Util.CheckForNullableInteger(dr["DAM_VHC_Id_Created"]);
            // The cast throws on DBNull, so the constructor's empty-string default only covers
            // instances that are never loaded; DAM_DAT_Id is likewise required.
            DAM_Comment = (string)dr["DAM_Comment"];
        }
    }
}
