/*
 * Reads and writes external data format definitions through stored procedures, on the
 * DatabaseAccess base. Search lists the formats for an OFF_Id through FillModelList. GetSingle
 * loads one format with its text fields and versions, then turns the stored field ids for
 * condition, iterate-up-to, next-part and selector into object references between the loaded
 * fields. Save goes the other way: it writes the header when it needs an id, then writes each text
 * field through one shared ExternalDataFormatTextField accessor. It then turns the object
 * references back into ids, writes the fields again, saves the header and, on request, a
 * fixed-format record.
 */
using Quavozo.K2.Model;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    public class ExternalDataFormat : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved model carrying only OFF_Id; no database call is made.
        /// </summary>
        public Model.ExternalDataFormat GetNew(int OFF_Id)
        {
            var mod = new Model.ExternalDataFormat()
            {
                OFF_Id = OFF_Id,
            };

            return mod;
        }

        public List<Model.ExternalDataFormat> SetDefault(int OFF_Id, int EDF_Id)
        {
            return null;
        }

        public bool SetActive(int OFF_Id, int EDF_Id, bool EDF_Active)
        {
            return false;
        }

        /// <summary>
        /// The scalar from k2_edf_check_delete is converted by Util.CheckForNullInteger, and
        /// deletion counts as allowed only when the converted value equals 0; any other value
        /// blocks it.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int EDF_Id)
        {
            // returns true if can delete
            return (Utility.Util.CheckForNullInteger(ExecuteScalar("k2_edf_check_delete",
                new object[] { "OFF_Id", OFF_Id, "EDF_Id", EDF_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int EDF_Id)
        {
            // Returns what ExecuteNonQuery reports for k2_edf_delete; CheckDelete is a separate
            // call, so a caller that wants the check runs it before this one.
            return ExecuteNonQuery("k2_edf_delete",
                new object[] { "OFF_Id", OFF_Id, "EDF_Id", EDF_Id });
        }

        public bool ChangeOrder(int OFF_Id, int EDF_Id, bool Up)
        {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return false;
        }

        public List<Model.ExternalDataFormat> Search(int OFF_Id, bool activeOnly)
        {
            // The flag is sent under the parameter name "activeOnly", taken from nameof, so
            // renaming the method parameter also renames the procedure parameter.
            var result = ExecuteDataSet("k2_edf_get_all",
                new object[] { "OFF_Id", OFF_Id, nameof(activeOnly), activeOnly });
            return FillModelList(result);
        }

        /// <summary>
        /// Reads only the first table, one model per row through LoadAsSearchResult rather than the
        /// full Load; an empty table gives an empty list.
        /// </summary>
        private List<Model.ExternalDataFormat> FillModelList(System.Data.DataSet ds)
        {
            var list = new List<Model.ExternalDataFormat>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Model.ExternalDataFormat();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.ExternalDataFormat GetSingle(int OFF_Id, int EDF_Id)
        {
            // The procedure runs even when EDF_Id is 0, but in that case its result is not read.
            var ds = ExecuteDataSet("k2_edf_get_single",
                new object[] { "OFF_Id", OFF_Id, "EDF_Id", EDF_Id });

            var mod = new Model.ExternalDataFormat();

            // EDF_Id 0 means a new format that gets only OFF_Id; otherwise the first row of table
            // 0 must exist for the full Load.
            if (EDF_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                //EXTRACT DATA
                mod.Load(ds.Tables[0].Rows[0]);

                //format textfields

                var dictSaved = new Dictionary<int, Model.ExternalDataFormatTextField>();

                // Table 1 holds the text fields, each also indexed by EFF_Id for the reference
                // pass below; a later row with the same EFF_Id replaces the earlier one in the
                // index while both stay in the list.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    var item = new Model.ExternalDataFormatTextField();
                    item.Load(dr);
                    mod.ExternalDataFormatTextFields.Add(item);
                    dictSaved[item.EFF_Id] = item;
                }

                //format versions
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    // Table 2 holds the versions; they are only listed and take part in no
                    // reference.
                    var item = new Model.ExternalDataFormatVersion();
                    item.Load(dr);
                    mod.ExternalDataFormatVersions.Add(item);
                }

                //SET REFERENCES
                foreach (var item in mod.ExternalDataFormatTextFields)
                {
                    // A null or 0 id means no link. Example: a field whose EFF_EFF_Id_Condition is
                    // 7 gets Condition set to the loaded field with EFF_Id 7; if no loaded field
                    // has id 7, Condition stays as the new object left it.
                    if (item.EFF_EFF_Id_Condition.GetValueOrDefault() != 0)
                    {
                        //find ref
                        if (dictSaved.ContainsKey(item.EFF_EFF_Id_Condition.Value))
                        {
                            item.Condition = dictSaved[item.EFF_EFF_Id_Condition.Value];
                        }
                    }

                    if (item.EFF_EFF_Id_IterateUpTo.GetValueOrDefault() != 0)
                    {
                        //find ref
                        if (dictSaved.ContainsKey(item.EFF_EFF_Id_IterateUpTo.Value))
                        {
                            item.IterateUpTo = dictSaved[item.EFF_EFF_Id_IterateUpTo.Value];
                        }
                    }

                    if (item.EFF_EFF_Id_NextPart.GetValueOrDefault() != 0)
                    {
                        //find ref
                        if (dictSaved.ContainsKey(item.EFF_EFF_Id_NextPart.Value))
                        {
                            item.NextPart = dictSaved[item.EFF_EFF_Id_NextPart.Value];
                        }
                    }
                }

                // The selector is resolved the same way, and only against the text fields of this
                // format.
                if (mod.EDF_EFF_Id_Selector.GetValueOrDefault() != 0)
                {
                    //find ref
                    if (dictSaved.ContainsKey(mod.EDF_EFF_Id_Selector.Value))
                    {
                        mod.Selector = dictSaved[mod.EDF_EFF_Id_Selector.Value];
                    }
                }
            }

            return mod;
        }

        private int InnerSaveExternalDataFormat(Model.ExternalDataFormat mod, bool storePreviousVersion, int USR_Id)
        {
            // The selector is sent as mod holds it; Save resolves it from the Selector field only
            // after the fields have their ids, before the final call.
            return (int)ExecuteScalar("k2_edf_save",
                new object[] { "OFF_Id", mod.OFF_Id, "EDF_Id", mod.EDF_Id, "EDF_EFT_Id", mod.EDF_EFT_Id, "EDF_EFF_Id_Selector", mod.EDF_EFF_Id_Selector, "EDF_FileNameIndexFreightBillNumber", mod.EDF_FileNameIndexFreightBillNumber, "EDF_FileNameIndexInternalOrderId", mod.EDF_FileNameIndexInternalOrderId, "EDF_FileNameIndexExternalOrderId", mod.EDF_FileNameIndexExternalOrderId, "EDF_Name", mod.EDF_Name, "EDF_ClassName", mod.EDF_ClassName, "EDF_FileNameStart", mod.EDF_FileNameStart, "EDF_FilePrefix", mod.EDF_FilePrefix, "EDF_UserId", mod.EDF_UserId, "EDF_TransformTemplate", mod.EDF_TransformTemplate, "EDF_RowSeparator=nullifemptynotrim", mod.EDF_RowSeparator, "EDF_FieldSeparator=nullifemptynotrim", mod.EDF_FieldSeparator, "EDF_TextQualifier=nullifemptynotrim", mod.EDF_TextQualifier, "EDF_DataTerminator=nullifemptynotrim", mod.EDF_DataTerminator, "EDF_SelectorPattern=nullifemptynotrim", mod.EDF_SelectorPattern, "EDF_FileNameSeparator=nullifemptynotrim", mod.EDF_FileNameSeparator, "EDF_FixedLengthFields", mod.EDF_FixedLengthFields, "EDF_SkipFirstRow", mod.EDF_SkipFirstRow, "EDF_Multiline", mod.EDF_Multiline, "StorePreviousVersion", storePreviousVersion, "USR_Id", USR_Id });
        }

        /// <summary>
        /// Writes a record through k2_efi_save from the format's name and transform template plus
        /// the given EFI_Id and example file, returning the scalar cast to int.
        /// </summary>
        private int SaveExternalDataFixedFormat(Model.ExternalDataFormat mod, int EFI_Id, string EFI_ExampleFile)
        {
            return (int)ExecuteScalar("k2_efi_save",
                new object[] { "OFF_Id", mod.OFF_Id, "EFI_Id", EFI_Id, "EFI_Name", mod.EDF_Name, "EFI_TransformTemplate", mod.EDF_TransformTemplate, "EFI_ExampleFile", EFI_ExampleFile });
        }

        /// <summary>
        /// The steps run in a fixed order: header id, first field write, rebuild of links, second
        /// field write, final header save. Fields need the format id and links need the ids of the
        /// fields they point to, so each step depends on the one before.
        /// </summary>
        public void Save(Model.ExternalDataFormat mod, bool storePreviousVersion, int USR_Id, bool saveFixedFormat, int EFI_Id, string EFI_ExampleFile)
        {
            // A new format with fields is written here first, so that EDF_Id is known before the
            // fields are stamped with it, and k2_edf_save then runs twice. A new format without
            // fields gets its id only from the final save.
            if (mod.EDF_Id == 0 && mod.ExternalDataFormatTextFields.Count > 0)
            {
                mod.EDF_Id = InnerSaveExternalDataFormat(mod, storePreviousVersion, USR_Id);
            }

            // One accessor instance serves every Update call in both passes.
            var eft = new ExternalDataFormatTextField();

            //save external data format textfields

            foreach (var item in mod.ExternalDataFormatTextFields)
            {
                // Links are cleared before the first write, so that write stores no field ids. The
                // second pass reads EFF_Id from the referenced objects only after every field has
                // gone through Update once.
                item.EFF_EFF_Id_Condition = null;
                item.EFF_EFF_Id_IterateUpTo = null;
                item.EFF_EFF_Id_NextPart = null;

                item.EFF_EDF_Id = mod.EDF_Id;
                eft.Update(item);
            }

            // Each link is rebuilt from its object reference, and a null reference writes null, so
            // a link removed from the objects is also removed from the stored field.
            foreach (var item in mod.ExternalDataFormatTextFields)
            {
                if (item.Condition != default)
                {
                    item.EFF_EFF_Id_Condition = item.Condition.EFF_Id;
                }
                else
                {
                    item.EFF_EFF_Id_Condition = null;
                }

                if (item.IterateUpTo != default)
                {
                    item.EFF_EFF_Id_IterateUpTo = item.IterateUpTo.EFF_Id;
                }
                else
                {
                    item.EFF_EFF_Id_IterateUpTo = null;
                }

                if (item.NextPart != default)
                {
                    item.EFF_EFF_Id_NextPart = item.NextPart.EFF_Id;
                }
                else
                {
                    item.EFF_EFF_Id_NextPart = null;
                }

                eft.Update(item);
            }

            // The selector follows the same rule and is set before the final header save, which
            // sends it.
            if (mod.Selector != default)
            {
                mod.EDF_EFF_Id_Selector = mod.Selector.EFF_Id;
            }
            else
            {
                mod.EDF_EFF_Id_Selector = null;
            }

            // The final save stores the header with the resolved selector and keeps the returned
            // id.
            mod.EDF_Id = InnerSaveExternalDataFormat(mod, storePreviousVersion, USR_Id);

            // The id returned by k2_efi_save is discarded, so the caller's EFI_Id is not updated
            // here.
            if (saveFixedFormat)
            {
                SaveExternalDataFixedFormat(mod, EFI_Id, EFI_ExampleFile);
            }
        }
    }
}
