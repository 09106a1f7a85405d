/*
 * Provides data access for chat groups in the same editor shape as the other registers. Delete,
 * Search, GetSingle and Save call stored procedures with OFF_Id. SetDefault, SetActive,
 * CheckDelete, ChangeOrder and ChangeOrderAlpha return fixed values without any database call.
 * Save keeps the returned id on the model.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Registers
{
    public class ChatGroup : DatabaseAccess, IEditorDataAccess
    {
        public Model.ChatGroup GetNew(int OFF_Id)
        {
            Model.ChatGroup mod = new Model.ChatGroup();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.ChatGroup> SetDefault(int OFF_Id, int CHG_Id)
        {
            return new List<Model.ChatGroup>();
        }

        public bool SetActive(int OFF_Id, int CHG_Id, bool CHG_Active)
        {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int CHG_Id)
        {
            // Reports every group as deletable; no procedure is consulted.
            return true;
        }

        public bool Delete(int OFF_Id, int CHG_Id)
        {
            return ExecuteNonQuery("k2_chg_delete", "OFF_Id", OFF_Id, "CHG_Id", CHG_Id);
        }

        public bool ChangeOrder(int OFF_Id, int CHG_Id, bool Up)
        {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return false;
        }

        public List<Model.ChatGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_chg_get_all", "OFF_Id", OFF_Id);
            return FillModelList(ds);
        }

        /// <summary>
        /// Builds one model per row of the first result table through LoadAsSearchResult; no rows
        /// give an empty list.
        /// </summary>
        private List<Model.ChatGroup> FillModelList(DataSet ds)
        {
            List<Model.ChatGroup> models = new List<Model.ChatGroup>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.ChatGroup m = new Model.ChatGroup();
                m.LoadAsSearchResult(dr);
                models.Add(m);
            }

            return models;
        }

        public Model.ChatGroup GetSingle(int OFF_Id, int CHG_Id)
        {
            DataSet ds = ExecuteDataSet("k2_chg_get_single", "OFF_Id", OFF_Id, "CHG_Id", CHG_Id);
            Model.ChatGroup mod = new Model.ChatGroup();

            // Id 0 returns a fresh model carrying only OFF_Id; otherwise the first row of the
            // first table is loaded and must exist.
            if (CHG_Id == 0)
            { mod.OFF_Id = OFF_Id; }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(Model.ChatGroup mod)
        {
            // Unboxes the returned scalar to int and keeps it on the model; a null or non-int
            // scalar makes the cast throw.
            mod.CHG_Id = (int)ExecuteScalar("k2_chg_save",
                "OFF_Id", mod.OFF_Id,
                "CHG_Id", mod.CHG_Id,
                "CHG_Name", mod.CHG_Name,
                "CHG_Descr", mod.CHG_Descr
                );
        }
    }
}
