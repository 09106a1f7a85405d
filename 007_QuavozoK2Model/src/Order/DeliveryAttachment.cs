/*
 * DeliveryAttachment carries one attachment row, which can hold binary content in
 * DEA_AttachmentData, text in DEA_TextData, or both. Load copies the row in. It routes the
 * optional keys, comment, text and creation time through Util helpers and guards the binary column
 * with an explicit DBNull check. It then calls SetOriginalValues<DeliveryAttachment>().
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryAttachment : ModelBase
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

        public DeliveryAttachment()
        {
            DEA_Fileextension = "";
            DEA_Filename = "";
            DEA_Comment = "";
            DEA_TextData = "";
        }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DEA_Id = (int)dr["DEA_Id"];
            this.DEA_DEL_Id = Util.CheckForNullableInteger(dr["DEA_DEL_Id"]);
            this.DEA_FSF_Id = Util.CheckForNullableInteger(dr["DEA_FSF_Id"]);
            this.DEA_FFT_Id = Util.CheckForNullableInteger(dr["DEA_FFT_Id"]);
            this.DEA_Fileextension = (string)dr["DEA_Fileextension"];
            this.DEA_Filename = (string)dr["DEA_Filename"];
            this.DEA_Comment = Util.CheckForNullString(dr["DEA_Comment"]);
            // When the binary column is NULL, the property is left as it was. For a new instance
            // that is null, because the constructor does not set it.
            if (dr["DEA_AttachmentData"] != DBNull.Value)
            {
                this.DEA_AttachmentData = (byte[])dr["DEA_AttachmentData"];
            }
            this.DEA_TextData = Util.CheckForNullString(dr["DEA_TextData"]);
            this.DEA_CreateTime = Util.CheckForNullableDate(dr["DEA_CreateTime"]);
            // ToString() gives the text form of a GUID value and an empty string for DBNull, so
            // this line does not throw on a NULL column.
            this.DEA_Guid = dr["DEA_Guid"].ToString();
            this.DEA_NoExport = (bool)dr["DEA_NoExport"];
            SetOriginalValues<DeliveryAttachment>();
        }
    }
}
