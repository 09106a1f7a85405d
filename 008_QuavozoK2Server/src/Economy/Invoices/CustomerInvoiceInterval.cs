/*
 * Wraps the k2_cii_* stored procedures for customer invoice intervals, and every database call is
 * scoped by OFF_Id. Each method makes one call through the inherited DatabaseAccess helpers, which
 * take the procedure name followed by alternating parameter names and values. The Obsolete region
 * and the two ChangeOrder overloads hand back raw DataSets, flags or scalars. The
 * IEditorDataAccess region works with Model.CustomerInvoiceInterval objects instead: Search maps
 * rows through LoadAsSearchResult, GetSingle uses Load, and Save writes the returned id back into
 * the model. No state is kept between calls.
 */
using Quavozo.K2.Model;
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class CustomerInvoiceInterval : DatabaseAccess, IEditorDataAccess
    {
        #region Obsolete
        /// <summary>
        /// Runs the same procedure as Search but returns the DataSet unmapped.
        /// </summary>
        public DataSet GetAllOld(int OFF_Id, bool activeOnly)
        {
            return ExecuteDataSet("k2_cii_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
        }

        public DataSet GetAllSingleOld(int OFF_Id, int CII_Id)
        {
            return ExecuteDataSet("k2_cii_get_all_single", "OFF_Id", OFF_Id, "CII_Id", CII_Id);
        }

        public DataSet GetSingleOld(int OFF_Id, int CII_Id)
        {
            return ExecuteDataSet("k2_cii_get_single", "OFF_Id", OFF_Id, "CII_Id", CII_Id);
        }

        /// <summary>
        /// Moves one interval a single step, with Up choosing the direction; the procedure computes
        /// the new position.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CII_Id, bool Up)
        {
            return ExecuteNonQuery("k2_cii_change_order", "OFF_Id", OFF_Id, "CII_Id", CII_Id, "Up", Up);
        }

        /// <summary>
        /// Drag-and-drop variant, chosen over the other overload because the third argument is an
        /// int id rather than a bool. It places moveCII_Id relative to targetCII_Id.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int moveCII_Id, int targetCII_Id)
        {
            return ExecuteNonQuery("k2_cii_change_order_drag", "OFF_Id", OFF_Id, "moveCII_Id", moveCII_Id, "targetCII_Id", targetCII_Id);
        }

        /// <summary>
        /// Calls the same alphabetical-order procedure as ChangeOrderAlpha but sends no Falling
        /// parameter. It reads a scalar, converted by Util.CheckForNullBool, instead of the
        /// non-query flag.
        /// </summary>
        public bool ChangeOrderAlphaOld(int OFF_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_cii_change_order_alpha", "OFF_Id", OFF_Id));
        }

        /// <summary>
        /// Returns the id from k2_cii_save through Util.CheckForNullInteger instead of writing it
        /// into a model as Save does.
        /// </summary>
        public int SaveOld(int OFF_Id, int CII_Id, string CII_Name, string CII_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cii_save", "OFF_Id", OFF_Id, "CII_Id", CII_Id, "CII_Name", CII_Name, "CII_Descr", CII_Descr));
        }

        public bool SetDefaultOld(int OFF_Id, int CII_Id, bool CII_Default)
        {
            return ExecuteNonQuery("k2_cii_set_default", "OFF_Id", OFF_Id, "CII_Id", CII_Id, "CII_Default", CII_Default);
        }

        public bool SetActiveOld(int OFF_Id, int CII_Id, bool CII_Active)
        {
            return ExecuteNonQuery("k2_cii_set_active", "OFF_Id", OFF_Id, "CII_Id", CII_Id, "CII_Active", CII_Active);
        }

        #endregion

        #region IEditorDataAccess
        /// <summary>
        /// Builds an unsaved model in memory without touching the database; only OFF_Id is set.
        /// </summary>
        public Model.CustomerInvoiceInterval GetNew(int OFF_Id)
        {
            Model.CustomerInvoiceInterval newDat = new Model.CustomerInvoiceInterval();
            newDat.OFF_Id = OFF_Id;
            return newDat;
        }

        /// <summary>
        /// Always sends CII_Default as true, so this call can only make an interval the default.
        /// The list it returns is always new and empty.
        /// </summary>
        public List<Model.CustomerInvoiceInterval> SetDefault(int OFF_Id, int CII_Id)
        {
            DataSet ds = ExecuteDataSet("k2_cii_set_default", "OFF_Id", OFF_Id, "CII_Id", CII_Id, "CII_Default", true);
            List<Model.CustomerInvoiceInterval> ret = new List<Model.CustomerInvoiceInterval>();
            return ret;
        }

        public bool SetActive(int OFF_Id, int CII_Id, bool CII_Active)
        {
            return ExecuteNonQuery("k2_cii_set_active", "OFF_Id", OFF_Id, "CII_Id", CII_Id, "CII_Active", CII_Active);
        }

        /// <summary>
        /// True only when the scalar, after Util.CheckForNullInteger, equals 0; for example, a
        /// result of 3 gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CII_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cii_check_delete", "OFF_Id", OFF_Id, "CII_Id", CII_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int CII_Id)
        {
            return ExecuteNonQuery("k2_cii_delete", "OFF_Id", OFF_Id, "CII_Id", CII_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_cii_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.CustomerInvoiceInterval> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_cii_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first table and makes one model per row, in row order; an empty table
        /// yields an empty list.
        /// </summary>
        private List<Model.CustomerInvoiceInterval> FillModelList(DataSet ds)
        {
            List<Model.CustomerInvoiceInterval> ret = new List<Model.CustomerInvoiceInterval>();
            foreach(DataRow row in ds.Tables[0].Rows)
            {
                Model.CustomerInvoiceInterval model = new Model.CustomerInvoiceInterval();
                model.LoadAsSearchResult(row);
                ret.Add(model);
            }
            return ret;
        }

        /// <summary>
        /// The procedure runs even for CII_Id 0, but its result is then ignored and a blank model
        /// with only OFF_Id set is returned. For any other id, the first row of the first table is
        /// loaded, so at least one row must come back.
        /// </summary>
        public Model.CustomerInvoiceInterval GetSingle(int OFF_Id, int CII_Id)
        {
            DataSet ds = ExecuteDataSet("k2_cii_get_single", "OFF_Id", OFF_Id, "CII_Id", CII_Id);

            Model.CustomerInvoiceInterval model = new Model.CustomerInvoiceInterval();
            if(CII_Id == 0)
                model.OFF_Id = OFF_Id;
            else
                // Load model
                model.Load(ds.Tables[0].Rows[0]);
            return model;
        }

        public void Save(Model.CustomerInvoiceInterval mod)
        {
            // The scalar is cast straight to int and stored in mod.CII_Id, so a model saved with a
            // new id leaves carrying the id the procedure assigned.
            mod.CII_Id = (int)ExecuteScalar("k2_cii_save", "OFF_Id", mod.OFF_Id, "CII_Id", mod.CII_Id, "CII_Name", mod.CII_Name, "CII_Descr", mod.CII_Descr);
        }
        #endregion
    }
}
