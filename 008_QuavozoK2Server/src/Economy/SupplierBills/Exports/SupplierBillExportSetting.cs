/*
 * Manages supplier bill export settings (SCS_ records) for an office, and which exports each
 * setting links to. Model methods fill Quavozo.K2.Model.SupplierBillExportSetting objects from
 * DataRows through Load. The Ds-suffixed and GetAll-style methods hand back raw DataSets or
 * scalars from the same k2_scs_ procedures. Links between a setting and an export are written one
 * pair at a time through k2_scs_save_export, with a Checked flag for each pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.SupplierBills.Exports
{
    /// <summary>
    /// Follows the same shape as SupplierBillExport, implementing IEditorDataAccess over the
    /// inherited DatabaseAccess helpers with no fields of its own.
    /// </summary>
    public class SupplierBillExportSetting : DatabaseAccess, IEditorDataAccess
    {

        /// <summary>
        /// No database call is made; the new model carries only the office id.
        /// </summary>
        public Quavozo.K2.Model.SupplierBillExportSetting GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.SupplierBillExportSetting retMod = new Model.SupplierBillExportSetting();
            retMod.OFF_Id =OFF_Id;
            return retMod;
        }
        /// <summary>
        /// Here the flag is ShowInactive, whereas the export class uses ActiveOnly, so the two
        /// flags have opposite wording.
        /// </summary>
        public List<Quavozo.K2.Model.SupplierBillExportSetting> Search(Int32 OFF_Id, bool ShowInactive)
        {
            DataSet ds = this.ExecuteDataSet("k2_scs_get_all", new object[] { "OFF_Id", OFF_Id, "ShowInactive", ShowInactive });
            return FillModelList(ds);
        }

        /// <summary>
        /// Creates one model per row of the first table, in order; no rows gives an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.SupplierBillExportSetting> FillModelList(DataSet ds)
        {
            List<Model.SupplierBillExportSetting> cols = new List<Model.SupplierBillExportSetting>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                Model.SupplierBillExportSetting mod = new Quavozo.K2.Model.SupplierBillExportSetting();
                mod.Load(dr);
                cols.Add(mod);
            }
            return cols;
        }

        /// <summary>
        /// For SCS_Id 0 the fetched DataSet is ignored and only OFF_Id is set; otherwise Rows[0]
        /// must exist or the indexer throws.
        /// </summary>
        public Quavozo.K2.Model.SupplierBillExportSetting GetSingle(Int32 OFF_Id, Int32 SCS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_scs_get_single", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id });
            Quavozo.K2.Model.SupplierBillExportSetting retMod = new Quavozo.K2.Model.SupplierBillExportSetting();
            if (SCS_Id == 0)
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
        /// Sends only OFF_Id, SCS_Id, name and description, then unboxes the returned scalar
        /// straight into mod.SCS_Id, which requires it to be a boxed Int32.
        /// </summary>
        public void Save(Quavozo.K2.Model.SupplierBillExportSetting mod)
        {
            mod.SCS_Id = (Int32)this.ExecuteScalar("k2_scs_save",
                new object[]{
                "OFF_Id",mod.OFF_Id 
            ,"SCS_Id",mod.SCS_Id 
            ,"SCS_Name",mod.SCS_Name 
            ,"SCS_Descr",mod.SCS_Descr 
            });
        }


        /// <summary>
        /// Takes the four fields as separate arguments instead of a model and returns the id
        /// converted through Util.CheckForNullInteger.
        /// </summary>
        public Int32 SaveDs
            (Int32 OFF_Id
            , Int32 SCS_Id
            , String SCS_Name
            , String SCS_Descr
            )
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_scs_save", new object[]{
                                           "OFF_Id",OFF_Id 
            ,"SCS_Id",SCS_Id 
            ,"SCS_Name",SCS_Name 
            ,"SCS_Descr",SCS_Descr 
                }));
        }

        public bool SetActive(Int32 OFF_Id, Int32 SCS_Id, bool SCS_Active)
        {
            return this.ExecuteNonQuery("k2_scs_set_active", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id, "SCS_Active", SCS_Active });
        }

        /// <summary>
        /// Uses &lt;= 0 rather than == 0, so a negative result also counts as deletable; for
        /// example -1 gives true and 1 gives false.
        /// </summary>
        public bool CheckDelete(Int32 OFF_Id, Int32 SCS_Id)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(this.ExecuteScalar("k2_scs_check_delete", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id })) <= 0;
        }

        public bool Delete(Int32 OFF_Id, Int32 SCS_Id)
        {
            return this.ExecuteNonQuery("k2_scs_delete", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id });
        }

        public bool ChangeOrder(Int32 OFF_Id, Int32 SCS_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_scs_change_order", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(Int32 OFF_Id, Boolean falling)
        {
            return this.ExecuteNonQuery("k2_scs_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        /// <summary>
        /// Same procedure as GetSingle, but returns the raw DataSet even for id 0.
        /// </summary>
        public DataSet GetSingleDs(Int32 OFF_Id, Int32 SCS_Id)
        {
            return this.ExecuteDataSet("k2_scs_get_single", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id });
        }

        public DataSet GetAll(Int32 OFF_Id, bool ShowInactive)
        {
            return this.ExecuteDataSet("k2_scs_get_all", new object[] { "OFF_Id", OFF_Id, "ShowInactive", ShowInactive });
        }


        public DataSet GetAllSingle(Int32 OFF_Id, Int32 SCS_Id)
        {
            return this.ExecuteDataSet("k2_scs_get_all_single", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id });
        }

        /// <summary>
        /// Returns the export rows for one setting, as used when deciding which links to pass to
        /// SaveExport.
        /// </summary>
        public DataSet GetExports(Int32 OFF_Id, Int32 SCS_Id)
        {
            return this.ExecuteDataSet("k2_scs_get_exports", new object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id });
        }
        /// <summary>
        /// mod.SCS_Id is sent as SEC_SCS_Id, then the scalar from k2_scs_save_export is unboxed
        /// back into mod.SCS_Id, so a later call on the same model sends whatever that scalar was.
        /// </summary>
        public void SaveExport(Quavozo.K2.Model.SupplierBillExportSetting mod, Int32 SEC_SES_Id, bool Checked)
        {
            mod.SCS_Id = (Int32)this.ExecuteScalar("k2_scs_save_export",
                new object[]{
                                                                "OFF_Id",mod.OFF_Id ,
                                                                "SEC_SCS_Id",mod.SCS_Id,
                                                                "SEC_SES_Id",SEC_SES_Id,
                                                                "Checked",Checked
            });
        }
        /// <summary>
        /// Same call with explicit ids; the model is not touched and the scalar is returned through
        /// Util.CheckForNullInteger.
        /// </summary>
        public Int32 SaveExportDs(Int32 OFF_Id,  Int32 SEC_SCS_Id,Int32 SEC_SES_Id, bool Checked)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_scs_save_export", new object[] { 
                                                                "OFF_Id",OFF_Id ,
                                                                "SEC_SCS_Id",SEC_SCS_Id,
                                                                "SEC_SES_Id",SEC_SES_Id, 
                                                                "Checked",Checked
                }));
        }
    }

}
