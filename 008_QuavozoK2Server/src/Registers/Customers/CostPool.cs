/*
 * Data access for cost pools within an office. Each public method passes its arguments as
 * name/value pairs to one stored procedure through the inherited DatabaseAccess helpers, then
 * either returns the procedure's flag or scalar or fills Quavozo.K2.Model.CostPool objects from
 * its rows. Lists come from Search, which hands the result to FillModelList, and single records
 * come from GetSingle. Save writes the key the procedure returns back onto the model. Every
 * procedure call carries OFF_Id alongside any cost pool id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Registers.Customers
{
    public class CostPool : DatabaseAccess, IEditorDataAccess
    {

        #region Get

        /// <summary>
        /// Builds a model in memory only, with just the office id set; nothing is read from or
        /// written to the database until Save.
        /// </summary>
        public Quavozo.K2.Model.CostPool GetNew(int OFF_Id)
        {
            K2.Model.CostPool mod = new Quavozo.K2.Model.CostPool();
            mod.OFF_Id = OFF_Id;
            return mod;
        }


        public List<Quavozo.K2.Model.CostPool> SetDefault(int OFF_Id, int CCP_Id)
        {
            DataSet set = ExecuteDataSet("k2_ccp_set_default", "OFF_Id", OFF_Id, "CCP_Id", CCP_Id);
            return new List<K2.Model.CostPool>();
        }


        public bool SetActive(int OFF_Id, int CCP_Id, bool CCP_Active)
        {
            return ExecuteNonQuery("k2_ccp_set_active",
                                    "OFF_Id", OFF_Id,
                                    "CCP_Id", CCP_Id,
                                    "CCP_Active", CCP_Active);
        }


        /// <summary>
        /// Returns true only when the scalar from k2_ccp_check_delete, converted by
        /// Util.CheckForNullInteger, equals 0; any other value means deletion should not go ahead.
        /// Delete itself runs its procedure without this check.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CCP_Id)
        {
            object obj = ExecuteScalar("k2_ccp_check_delete",
                                    "OFF_Id", OFF_Id,
                                    "CCP_Id", CCP_Id);
            return Quavozo.Utility.Util.CheckForNullInteger(obj) == 0; // Ok med tilhørende poster
        }


        public bool Delete(int OFF_Id, int CCP_Id)
        {
            return ExecuteNonQuery("k2_ccp_delete",
                                    "OFF_Id", OFF_Id,
                                    "CCP_Id", CCP_Id);
        }


        /// <summary>
        /// Up chooses the direction in which k2_ccp_change_order moves this one cost pool;
        /// ChangeOrderAlpha instead reorders the whole office in one call, passing Falling through
        /// unchanged.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CCP_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ccp_change_order",
                                    "OFF_Id", OFF_Id,
                                    "CCP_Id", CCP_Id,
                                    "Up", Up);
        }


        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_ccp_change_order_alpha",
                                        "OFF_Id", OFF_Id,
                                        "Falling", falling);
        }


        /// <summary>
        /// activeOnly goes straight to k2_ccp_get_all; FillModelList keeps the row order the
        /// procedure returns.
        /// </summary>
        public List<Quavozo.K2.Model.CostPool> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_ccp_get_all",
                                                "OFF_Id", OFF_Id,
                                                "activeOnly", activeOnly);

            return this.FillModelList(ds);
        }

        #region Internal

        /// <summary>
        /// Fill modellist from dataset
        /// </summary>
        private List<Quavozo.K2.Model.CostPool> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.CostPool> mods = new List<K2.Model.CostPool>();
            // Only the first table of the set is read, so an empty table gives an empty list; each
            // row is loaded through LoadAsSearchResult, not Load.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                K2.Model.CostPool mod = new Quavozo.K2.Model.CostPool();
                mod.LoadAsSearchResult(r);
                mods.Add(mod);
            }
            return mods;
        }

        #endregion


        public Quavozo.K2.Model.CostPool GetSingle(int OFF_Id, int CCP_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_ccp_get_single",
                                                "OFF_Id", OFF_Id,
                                                "CCP_Id", CCP_Id);

            Quavozo.K2.Model.CostPool mod = new K2.Model.CostPool();
            // An id of 0 yields a blank model for the office, although the procedure above has
            // still run. Any other id loads the first row of the first table, and an empty result
            // makes Rows[0] throw IndexOutOfRangeException.
            if (CCP_Id == 0)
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

        public void Save(Quavozo.K2.Model.CostPool mod)
        {
            // The scalar is unboxed straight to int, so the procedure must return an int, and a
            // null result throws NullReferenceException. The returned id then replaces mod.CCP_Id,
            // so the model carries the key the procedure reports.
            mod.CCP_Id = (int)ExecuteScalar("k2_ccp_save",
                "OFF_Id", mod.OFF_Id,
                "CCP_Id", mod.CCP_Id,
                "CCP_Descr", mod.CCP_Descr,
                "CCP_Name", mod.CCP_Name);

        }

        #endregion
    }
}
