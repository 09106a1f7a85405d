/*
 * Loads, lists and saves supplier bill export definitions for an office, mapping DataSet rows onto
 * Quavozo.K2.Model.SupplierBillExport objects through the model's Load method. The model-based
 * methods (GetSingle, GetNew, Search, Save) use the same k2_ses_ procedures as the DataSet-based
 * ones (GetAll, GetAllSingle, SaveDs), so both styles read and write the same records. Saving
 * sends every model field as name/value pairs to k2_ses_save. Save writes the returned id back
 * into the model, while SaveDs only returns it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model;


namespace Quavozo.K2.Server.Economy.SupplierBills.Exports
{
    /// <summary>
    /// Implements IEditorDataAccess on top of the inherited DatabaseAccess helpers and holds no
    /// fields of its own.
    /// </summary>
    public class SupplierBillExport : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// The query runs even when SES_Id is 0, but its result is then ignored and the model gets
        /// only OFF_Id. For any other id the first row of the first table is loaded, so an id with
        /// no matching row makes Rows[0] throw IndexOutOfRangeException.
        /// </summary>
        public Quavozo.K2.Model.SupplierBillExport GetSingle(Int32 OFF_Id, Int32 SES_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_ses_get_single", new object[] { "OFF_Id", OFF_Id, "SES_Id", SES_Id });
            Quavozo.K2.Model.SupplierBillExport retMod = new Quavozo.K2.Model.SupplierBillExport();
            if (SES_Id == 0)
            {
                retMod.OFF_Id = OFF_Id;
            }
            else
            {
                retMod.Load(ds.Tables[0].Rows[0]);
            }
            return retMod;
        }
        /// <summary>
        /// Builds a blank model without touching the database; only OFF_Id is set, and the cast
        /// from int to Int32 changes nothing.
        /// </summary>
        public Quavozo.K2.Model.SupplierBillExport GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.SupplierBillExport retMod = new Model.SupplierBillExport();
            retMod.OFF_Id = (Int32)OFF_Id;
            return retMod;
        }
        /// <summary>
        /// Calls the same procedure with the same ActiveOnly flag as GetAll, but returns models
        /// instead of the DataSet.
        /// </summary>
        public List<Quavozo.K2.Model.SupplierBillExport> Search(Int32 OFF_Id, bool ActiveOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_ses_get_all", new object[] { "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly });

            return FillModelList(ds);
        }

        /// <summary>
        /// Creates one model per row of the first table, in row order; a table with no rows yields
        /// an empty list, not null.
        /// </summary>
        private List<Quavozo.K2.Model.SupplierBillExport> FillModelList(DataSet ds)
        {
            List<Model.SupplierBillExport> cols = new List<Model.SupplierBillExport>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                Model.SupplierBillExport mod = new Quavozo.K2.Model.SupplierBillExport();
                mod.Load(dr);
                cols.Add(mod);
            }
            return cols;
        }

        /// <summary>
        /// The scalar from k2_ses_save replaces mod.SES_Id, so the caller's object holds it
        /// afterwards. The unboxing cast needs that scalar to be a boxed Int32 and throws on null
        /// or on any other type.
        /// </summary>
        public void Save(Quavozo.K2.Model.SupplierBillExport mod)
        {
            mod.SES_Id = (Int32)this.ExecuteScalar("k2_ses_save",
                new object[]{
                "OFF_Id",mod.OFF_Id 
                ,"SES_Id",mod.SES_Id 
                ,"SES_SET_Id",mod.SES_SET_Id 
                ,"SES_IEM_Id",mod.SES_IEM_Id 
                ,"SES_REP_Id_Email",mod.SES_REP_Id_Email 
                ,"SES_Name",mod.SES_Name 
                ,"SES_Encoding",mod.SES_Encoding 
                ,"SES_FileName",mod.SES_FileName 
                ,"SES_ExternalCode",mod.SES_ExternalCode 
                ,"SES_EmailUseOutlook",mod.SES_EmailUseOutlook 
                ,"SES_EmailUseOfficeAddressAsSender",mod.SES_EmailUseOfficeAddressAsSender 
                ,"SES_FtpUserName",mod.SES_FtpUserName 
                ,"SES_FtpPassword",mod.SES_FtpPassword 
                ,"SES_FtpURL",mod.SES_FtpURL 
                ,"SES_FtpUploadFolder",mod.SES_FtpUploadFolder 
                ,"SES_FtpUploadTargetFolder",mod.SES_FtpUploadTargetFolder
                ,"SES_FtpUseActiveFtp",mod.SES_FtpUseActiveFtp
                ,"SES_FtpUseSecureFtp",mod.SES_FtpUseSecureFtp
                ,"SES_TransformTemplate",mod.SES_TransformTemplate
                ,"SES_OneFilePerBill",mod.SES_OneFilePerBill
            });
        }


        /// <summary>
        /// Sends the same twenty pairs as Save, but converts the scalar through
        /// Util.CheckForNullInteger and leaves mod unchanged.
        /// </summary>
        public Int32 SaveDs(Quavozo.K2.Model.SupplierBillExport mod)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_ses_save", new object[]{
                "OFF_Id",mod.OFF_Id 
               ,"SES_Id",mod.SES_Id 
               ,"SES_SET_Id",mod.SES_SET_Id 
               ,"SES_IEM_Id",mod.SES_IEM_Id 
               ,"SES_REP_Id_Email",mod.SES_REP_Id_Email 
               ,"SES_Name",mod.SES_Name 
               ,"SES_Encoding",mod.SES_Encoding 
               ,"SES_FileName",mod.SES_FileName 
               ,"SES_ExternalCode",mod.SES_ExternalCode 
               ,"SES_EmailUseOutlook",mod.SES_EmailUseOutlook 
               ,"SES_EmailUseOfficeAddressAsSender",mod.SES_EmailUseOfficeAddressAsSender 
               ,"SES_FtpUserName",mod.SES_FtpUserName 
               ,"SES_FtpPassword",mod.SES_FtpPassword 
               ,"SES_FtpURL",mod.SES_FtpURL 
               ,"SES_FtpUploadFolder",mod.SES_FtpUploadFolder 
               ,"SES_FtpUploadTargetFolder",mod.SES_FtpUploadTargetFolder
               ,"SES_FtpUseActiveFtp",mod.SES_FtpUseActiveFtp
               ,"SES_FtpUseSecureFtp",mod.SES_FtpUseSecureFtp
               ,"SES_TransformTemplate",mod.SES_TransformTemplate
               ,"SES_OneFilePerBill",mod.SES_OneFilePerBill
                 }));
        }

        /// <summary>
        /// Returns true only when the checked integer equals 0; a result of 1 gives false.
        /// </summary>
        public bool CheckDelete(Int32 OFF_Id, Int32 SES_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_ses_check_delete", new object[] { "OFF_Id", OFF_Id, "SES_Id", SES_Id })) == 0;
        }

        public bool Delete(Int32 OFF_Id, Int32 SES_Id)
        {
            return this.ExecuteNonQuery("k2_ses_delete", new object[] { "OFF_Id", OFF_Id, "SES_Id", SES_Id });
        }

        public bool SetActive(Int32 OFF_Id, Int32 SES_Id, bool SES_Active)
        {
            return this.ExecuteNonQuery("k2_ses_set_active", new object[] { "OFF_Id", OFF_Id, "SES_Id", SES_Id, "SES_Active", SES_Active });
        }

        public DataSet GetAll(Int32 OFF_Id, bool ActiveOnly)
        {
            return this.ExecuteDataSet("k2_ses_get_all", new object[] { "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly });
        }

        public DataSet GetAllSingle(Int32 OFF_Id, Int32 SES_Id)
        {
            return this.ExecuteDataSet("k2_ses_get_all_single", new object[] { "OFF_Id", OFF_Id, "SES_Id", SES_Id });
        }

        /// <summary>
        /// Up is sent as the direction flag for moving this export.
        /// </summary>
        public bool ChangeOrder(Int32 OFF_Id, Int32 SES_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_ses_change_order", new object[] { "OFF_Id", OFF_Id, "SES_Id", SES_Id,"Up",Up});
        }

        /// <summary>
        /// falling is sent under the name "Falling", unlike Agreement.ChangeOrderAlpha, which sends
        /// only the office id.
        /// </summary>
        public bool ChangeOrderAlpha(Int32 OFF_Id, Boolean falling)
        {
            return this.ExecuteNonQuery("k2_ses_change_order_alpha", new object[] { "OFF_Id", OFF_Id,"Falling",falling });
        }

        /// <summary>
        /// This method and the two below send only the office id and return the procedure's DataSet
        /// as is.
        /// </summary>
        public DataSet GetAllReports(Int32 OFF_Id)
        {
            return this.ExecuteDataSet("k2_ses_get_all_reports", new object[] { "OFF_Id", OFF_Id });
        }


        public DataSet GetAllTypes(Int32 OFF_Id)
        {
            return this.ExecuteDataSet("k2_ses_get_all_types", new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetAllMethods(Int32 OFF_Id)
        {
            return this.ExecuteDataSet("k2_ses_get_all_methods", new object[] { "OFF_Id", OFF_Id });
        }
    }
}
