/*
 * Data access for customer categories within an office, built on the inherited DatabaseAccess
 * helpers. Each method maps to one k2_cuc_ stored procedure and passes its arguments as name/value
 * pairs, always starting with OFF_Id. Results come back either directly as the procedure's flag or
 * scalar, or as Quavozo.K2.Model.CustomerCategory objects: Search fills a list through
 * FillModelList, and GetSingle loads one row. Save writes the key returned by the procedure back
 * into the model it was given.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Registers.Customers
{
    public class CustomerCategory : DatabaseAccess, IEditorDataAccess
    {

        #region Get

        /// <summary>
        /// Creates an unsaved model in memory with only the office id set; the database is not
        /// called.
        /// </summary>
        public Quavozo.K2.Model.CustomerCategory GetNew(int OFF_Id)
        {
            K2.Model.CustomerCategory mod = new Quavozo.K2.Model.CustomerCategory();
            mod.OFF_Id = OFF_Id;
            return mod;
        }


        public List<Quavozo.K2.Model.CustomerCategory> SetDefault(int OFF_Id, int CUC_Id)
        {
            DataSet set = ExecuteDataSet("k2_cuc_set_default", "OFF_Id", OFF_Id, "CUC_Id", CUC_Id);
            return new List<K2.Model.CustomerCategory>();
        }


        public bool SetActive(int OFF_Id, int CUC_Id, bool CUC_Active)
        {
            return ExecuteNonQuery("k2_cuc_set_active",
                                    "OFF_Id", OFF_Id,
                                    "CUC_Id", CUC_Id,
                                    "CUC_Active", CUC_Active);
        }


        /// <summary>
        /// True only when the k2_cuc_check_delete scalar, after Util.CheckForNullInteger, is
        /// exactly 0; Delete does not perform this check itself.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CUC_Id)
        {
            object obj = ExecuteScalar("k2_cuc_check_delete",
                                    "OFF_Id", OFF_Id,
                                    "CUC_Id", CUC_Id);
            return Quavozo.Utility.Util.CheckForNullInteger(obj) == 0; // Ok med tilhørende poster
        }


        public bool Delete(int OFF_Id, int CUC_Id)
        {
            return ExecuteNonQuery("k2_cuc_delete",
                                    "OFF_Id", OFF_Id,
                                    "CUC_Id", CUC_Id);
        }


        /// <summary>
        /// Moves one category in the stored order, with Up giving the direction; ChangeOrderAlpha
        /// instead reorders every category of the office in a single call.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CUC_Id, bool Up)
        {
            return ExecuteNonQuery("k2_cuc_change_order",
                                    "OFF_Id", OFF_Id,
                                    "CUC_Id", CUC_Id,
                                    "Up", Up);
        }


        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_cuc_change_order_alpha",
                                        "OFF_Id", OFF_Id,
                                        "Falling", falling);
        }


        /// <summary>
        /// The activeOnly flag is passed through unchanged, and the rows keep the order in which
        /// the procedure returns them.
        /// </summary>
        public List<Quavozo.K2.Model.CustomerCategory> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_cuc_get_all",
                                                "OFF_Id", OFF_Id,
                                                "activeOnly", activeOnly);

            return this.FillModelList(ds);
        }

        #region Internal

        /// <summary>
        /// Fill modellist from dataset
        /// </summary>
        private List<Quavozo.K2.Model.CustomerCategory> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.CustomerCategory> mods = new List<K2.Model.CustomerCategory>();
            // Reads only the first table; no rows gives an empty list, and each row is loaded with
            // LoadAsSearchResult rather than Load.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                K2.Model.CustomerCategory mod = new Quavozo.K2.Model.CustomerCategory();
                mod.LoadAsSearchResult(r);
                mods.Add(mod);
            }
            return mods;
        }

        #endregion


        public Quavozo.K2.Model.CustomerCategory GetSingle(int OFF_Id, int CUC_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_cuc_get_single",
                                                "OFF_Id", OFF_Id,
                                                "CUC_Id", CUC_Id);

            Quavozo.K2.Model.CustomerCategory mod = new K2.Model.CustomerCategory();
            // For id 0 the procedure result is ignored and a blank model for the office is
            // returned; for any other id an empty result makes Rows[0] throw
            // IndexOutOfRangeException.
            if (CUC_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }


        #endregion


        #region Save

        public void Save(Quavozo.K2.Model.CustomerCategory mod)
        {
            // The scalar is unboxed directly to int, so a null or non-int return throws. The
            // returned id overwrites mod.CUC_Id, so the caller's model holds the key the procedure
            // reported.
            mod.CUC_Id = (int)ExecuteScalar("k2_cuc_save",
                "OFF_Id", mod.OFF_Id,
                "CUC_Id", mod.CUC_Id,
                "CUC_Descr", mod.CUC_Descr,
                "CUC_Name", mod.CUC_Name);

        }

        #endregion
    }
}
