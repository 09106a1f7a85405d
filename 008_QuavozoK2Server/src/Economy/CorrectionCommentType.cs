/*
 * Reads and writes correction comment types for one OFF_Id through named database commands, each
 * call passing parameter names and values in alternating pairs to the inherited DatabaseAccess
 * helpers. Search and GetSingle turn result rows into Model.CorrectionCommentType objects, and
 * Save writes a model and copies the returned id back into it. CheckDelete is a separate query
 * from Delete, so a caller that wants the check must run it first.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
    public class CorrectionCommentType : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public Model.CorrectionCommentType GetNew(int OFF_Id)
        {
            Model.CorrectionCommentType mod = new Model.CorrectionCommentType();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public System.Collections.Generic.List<Model.CorrectionCommentType> SetDefault(int OFF_Id, int CCT_Id)
        {
            // Runs k2_cct_set_default for its effect on the database; the DataSet it returns is
            // not read, and the list handed back is new and empty.
            DataSet dsReturn = ExecuteDataSet("k2_cct_set_default", "OFF_Id", OFF_Id, "CCT_Id", CCT_Id);
            return new System.Collections.Generic.List<Model.CorrectionCommentType>();
        }

        public bool SetActive(int OFF_Id, int CCT_Id, bool CCT_Active)
        {
            return this.ExecuteNonQuery("k2_cct_set_active", "OFF_Id", OFF_Id, "CCT_Id", CCT_Id, "CCT_Active", CCT_Active);
        }

        public bool CheckDelete(int OFF_Id, int CCT_Id)
        {
            var obj = this.ExecuteScalar("k2_cct_check_delete",
                "OFF_Id", OFF_Id,
                "CCT_Id", CCT_Id
                );

            // True only when the scalar, after Util.CheckForNullInteger, equals 0; a result of 3,
            // for example, gives false.
            return Util.CheckForNullInteger(obj) == 0;
        }

        public bool Delete(int OFF_Id, int CCT_Id)
        {
            return this.ExecuteNonQuery("k2_cct_delete", "OFF_Id", OFF_Id, "CCT_Id", CCT_Id);
        }

        public bool ChangeOrder(int OFF_Id, int CCT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_cct_change_order", "OFF_Id", OFF_Id, "CCT_Id", CCT_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling) 
        {
            return this.ExecuteNonQuery("k2_cct_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling); 
        }

        public System.Collections.Generic.List<Model.CorrectionCommentType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet dsReturn = ExecuteDataSet("k2_cct_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(dsReturn);
        }

        System.Collections.Generic.List<Model.CorrectionCommentType> FillModelList(DataSet ds)
        {
            System.Collections.Generic.List<Model.CorrectionCommentType> l = new System.Collections.Generic.List<Model.CorrectionCommentType>();
            // Only the first result table is read, and each row becomes one model through
            // LoadAsSearchResult, in row order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.CorrectionCommentType mod = new Model.CorrectionCommentType();
                mod.LoadAsSearchResult(dr); 
                l.Add(mod);
            }

            return l;
        }

        public Model.CorrectionCommentType GetSingle(int OFF_Id, int CCT_Id)
        {
            DataSet dsReturn = this.ExecuteDataSet("k2_cct_get_single", "OFF_Id", OFF_Id, "CCT_Id", CCT_Id);
            Model.CorrectionCommentType mod = new Model.CorrectionCommentType();
            // Id 0 means a new record: the query still runs, but only OFF_Id is set. Any other id
            // needs at least one returned row, because Rows[0] is read without a check.
            if (CCT_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(dsReturn.Tables[0].Rows[0]);
            return mod;
        }


        public void Save(Model.CorrectionCommentType mod)
        {
            // The scalar is cast straight to int, so the command must return an integer id. That
            // id replaces mod.CCT_Id; a model with id 0 holds 57 afterwards if 57 comes back.
            mod.CCT_Id = (int)this.ExecuteScalar("k2_cct_save",
                "OFF_Id", mod.OFF_Id,
                "CCT_Id", mod.CCT_Id,
                "CCT_Descr", mod.CCT_Descr,
                "CCT_Name", mod.CCT_Name,
                "CCT_PunishResource", mod.CCT_PunishResource
                );

        }


        #endregion
    }
}
