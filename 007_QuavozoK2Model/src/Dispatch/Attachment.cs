/*
 * Holds one attachment record and fills it from a DataRow. The constructor gives the four text
 * properties empty strings, so a new instance that is never loaded has no null text.
 * LoadAsSearchResult reads only OFF_Id. Load reads every column except the attachment bytes, so
 * the row passed to it must hold every column it names, because indexing a DataRow by a missing
 * name throws.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class Attachment : ModelBase
    {
        public int DEA_Id { get; set; }
        public int? DEA_DEL_Id { get; set; }
        public int? DEA_FSF_Id { get; set; }
        public int? DEA_FFT_Id { get; set; }
        public string DEA_Fileextension { get; set; }
        public string DEA_Filename { get; set; }
        public string DEA_Comment { get; set; }
        public byte[] DEA_AttachmentData { get; set; }
        public string DEA_TextData { get; set; }
        public DateTime? DEA_CreateTime { get; set; }
        public string DEA_Guid { get; set; }
        public bool DEA_NoExport { get; set; }

        public Attachment()
        {
            DEA_Fileextension = "";
            DEA_Filename = "";
            DEA_Comment = "";
            DEA_TextData = "";
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        /// <summary>
        /// Plain casts throw InvalidCastException when the column holds DBNull, so OFF_Id, DEA_Id,
        /// the file name, the extension and DEA_NoExport must be non-null in the row; the other
        /// columns go through Util helpers.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DEA_Id = (int)dr["DEA_Id"];
            DEA_DEL_Id = Util.CheckForNullableInteger(dr["DEA_DEL_Id"]);
            DEA_FSF_Id = Util.CheckForNullableInteger(dr["DEA_FSF_Id"]);
            DEA_FFT_Id = Util.CheckForNullableInteger(dr["DEA_FFT_Id"]);
            DEA_Fileextension = (string)dr["DEA_Fileextension"];
            DEA_Filename = (string)dr["DEA_Filename"];
            DEA_Comment = Util.CheckForNullString(dr["DEA_Comment"]);
            // Attachment data is not in use anymore
            DEA_AttachmentData = null;
            DEA_TextData = Util.CheckForNullString(dr["DEA_TextData"]);
            DEA_CreateTime = Util.CheckForNullableDate(dr["DEA_CreateTime"]);
            // ToString accepts any column type and turns DBNull into an empty string, so a missing
            // value becomes "" rather than null.
            DEA_Guid = dr["DEA_Guid"].ToString();
            DEA_NoExport = (bool)dr["DEA_NoExport"];
        }
    }
}
