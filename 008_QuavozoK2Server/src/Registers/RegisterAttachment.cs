/*
 * Saves, deletes, lists and reads the binary data of attachments linked through the REA_EMP_Id,
 * REA_VHC_Id, REA_SUP_Id, REA_SCO_Id, REA_CUS_Id and REA_HUB_Id columns. Save walks a batch and
 * acts on each model's SaveAction. GetAll lists the attachments that match the nullable filter
 * ids. LoadAttachmentData fetches the bytes of a single attachment on their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using static Quavozo.K2.Model.ModelBase;

namespace Quavozo.K2.Server.Registers
{
    public class RegisterAttachment : DatabaseAccess
    {
        public void Save(List<Model.RegisterAttachment> models)
        {
            // Models are handled in list order with one database call each, and each model's id is
            // updated in place.
            foreach (Model.RegisterAttachment mod in models)
            {
                // Only Save and Delete are handled. Models with any other SaveAction are left
                // untouched and not written.
                switch (mod.SaveAction)
                {
                    case SaveActions.Save:

                        // A null attachment is sent as DBNull.Value. The returned int becomes
                        // REA_Id, so a new attachment takes its id here.
                        mod.REA_Id = (int)ExecuteScalar("k2_rea_save",
                            "OFF_Id", mod.OFF_Id,
                            "REA_Id", mod.REA_Id,
                            "REA_EMP_Id", mod.REA_EMP_Id,
                            "REA_VHC_Id", mod.REA_VHC_Id,
                            "REA_SUP_Id", mod.REA_SUP_Id,
                            "REA_SCO_Id", mod.REA_SCO_Id,
                            "REA_CUS_Id", mod.REA_CUS_Id,
                            "REA_HUB_Id", mod.REA_HUB_Id,
                            "REA_Filename", mod.REA_Filename,
                            "REA_Comment", mod.REA_Comment,
                            "REA_AttachmentData=image", (object)mod.REA_AttachmentData ?? DBNull.Value,
                            "REA_CreateDate", mod.REA_CreateDate
                        );
                        break;

                    case SaveActions.Delete:
                        ExecuteNonQuery("k2_rea_delete", "OFF_Id", mod.OFF_Id, "REA_Id", mod.REA_Id);
                        // Resetting REA_Id to 0 marks the model as no longer stored, so a later
                        // Save of it goes in with id 0.
                        mod.REA_Id = 0;
                        break;
                }
            }
        }

        public List<Model.RegisterAttachment> GetAll(int OFF_Id, int? EMP_Id, int? VHC_Id, int? SUP_Id, int? SCO_Id, int? CUS_Id, int? HUB_Id)
        {
            // Each filter id may be null and is passed as it is. Rows are loaded with Load, not
            // with LoadAsSearchResult as the register searches use.
            DataSet ds = ExecuteDataSet("k2_rea_get_all", "OFF_Id", OFF_Id, "EMP_Id", EMP_Id, "VHC_Id", VHC_Id, "SUP_Id", SUP_Id, "SCO_Id", SCO_Id, "CUS_Id", CUS_Id, "HUB_Id", HUB_Id);
            List<Model.RegisterAttachment> _rtn = new List<Model.RegisterAttachment>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.RegisterAttachment mod = new Model.RegisterAttachment();
                mod.Load(dr);
                _rtn.Add(mod);
            }
            return _rtn;
        }

        public byte[] LoadAttachmentData(int OFF_Id, int REA_Id)
        {
            object rs = ExecuteScalar("k2_rea_load_attachment_data", "OFF_Id", OFF_Id, "REA_Id", REA_Id);
            // A null or DBNull result gives null. A non-byte value throws InvalidCastException.
            return rs is DBNull ? null : (byte[])rs;
        }
    }
}
