/*
 * Reads and writes chat group member records through named stored procedures, passing the office
 * id and record ids to the inherited DatabaseAccess helpers as alternating name/value pairs. Reads
 * return a DataSet whose first table becomes model objects. Save sends a model and takes back its
 * id, and a member can be deleted either by its own id or by group and user id together.
 */
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Registers
{
    public class ChatGroupMember : DatabaseAccess, IEditorDataAccess
    {

        public Model.ChatGroupMember GetNew(int OFF_Id)
        {
            Model.ChatGroupMember mod = new Model.ChatGroupMember();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.ChatGroupMember> SetDefault(int OFF_Id, int CGM_Id)
        {
            List<Model.ChatGroupMember> list = new List<Model.ChatGroupMember>();
            return list;
        }

        public bool SetActive(int OFF_Id, int CGM_Id, bool CGM_Active)
        {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int CGM_Id)
        {
            return true;
        }

        public bool Delete(int OFF_Id, int CGM_Id)
        {
            return this.ExecuteNonQuery("k2_cgm_delete",
                "OFF_Id", OFF_Id,
                "CGM_Id", CGM_Id);
        }

        /// <summary>
        /// Deletes by group and user id instead of member id, so a caller does not need to look up
        /// CGM_Id first.
        /// </summary>
        public bool DeleteByGroupAndUser(int OFF_Id, int CHG_Id, int USR_Id)
        {
            return this.ExecuteNonQuery("k2_cgm_delete2",
                "OFF_Id", OFF_Id,
                "CHG_Id", CHG_Id,
                "USR_Id", USR_Id);
        }

        public bool ChangeOrder(int OFF_Id, int CGM_Id, bool Up)
        {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return false;
        }

        public List<Model.ChatGroupMember> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_cgm_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly);

            return this.FillModelList(ds);
        }

        /// <summary>
        /// Only Tables[0] is read, and an empty table gives an empty list; rows go through
        /// LoadAsSearchResult, not the Load that GetSingle uses.
        /// </summary>
        private List<Model.ChatGroupMember> FillModelList(DataSet ds)
        {
            List<Model.ChatGroupMember> list = new List<Model.ChatGroupMember>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                Model.ChatGroupMember mod = new Model.ChatGroupMember();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.ChatGroupMember GetSingle(int OFF_Id, int CGM_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_cgm_get_single",
                "OFF_Id", OFF_Id,
                "CGM_Id", CGM_Id);

            Model.ChatGroupMember mod = new Model.ChatGroupMember();
            // Id 0 stands for a new record: the query result is ignored and a model holding only
            // the office id is returned. Any other id needs at least one row, because Rows[0]
            // throws IndexOutOfRangeException on an empty table.
            if (CGM_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.ChatGroupMember mod)
        {
            // The scalar is unboxed straight to int and written into CGM_Id, so a model saved with
            // id 0 comes back holding the procedure's id. A null or non-int result throws.
            mod.CGM_Id = (int)this.ExecuteScalar("k2_cgm_save",
                "OFF_Id", mod.OFF_Id,
                "CGM_Id", mod.CGM_Id,
                "CGM_CHG_Id", mod.CGM_CHG_Id,
                "CGM_USR_Id", mod.CGM_USR_Id);
        }
    }
}
