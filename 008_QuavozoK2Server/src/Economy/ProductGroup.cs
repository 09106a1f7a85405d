/*
 * Reads and writes product groups for one OFF_Id through named database commands, with parameter
 * names and values passed as alternating pairs. Search and GetSingle turn result rows into
 * Model.ProductGroup objects, and Save sends name, code and description and stores the returned id
 * in the model. Callers run CheckDelete as its own call before Delete; Delete does not call it.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
    public class ProductGroup : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public Model.ProductGroup GetNew(int OFF_Id)
        {
            Model.ProductGroup mod = new Model.ProductGroup();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public System.Collections.Generic.List<Model.ProductGroup> SetDefault(int OFF_Id, int PRG_Id)
        {
            // Runs k2_prg_set_default for its effect; the DataSet is not read, and the list
            // returned is new and empty.
            DataSet dsReturn = ExecuteDataSet("k2_prg_set_default", "OFF_Id", OFF_Id, "PRG_Id", PRG_Id);
            return new System.Collections.Generic.List<Model.ProductGroup>();
        }

        public bool SetActive(int OFF_Id, int PRG_Id, bool PRG_Active)
        {
            return this.ExecuteNonQuery("k2_prg_set_active", "OFF_Id", OFF_Id, "PRG_Id", PRG_Id, "PRG_Active", PRG_Active);
        }

        public bool CheckDelete(int OFF_Id, int PRG_Id)
        {
            var obj = this.ExecuteScalar("k2_prg_check_delete",
                "OFF_Id", OFF_Id,
                "PRG_Id", PRG_Id
                );

            // True only when the scalar, after Util.CheckForNullInteger, equals 0; a count of 1 or
            // more gives false.
            return Util.CheckForNullInteger(obj) == 0;
        }

        public bool Delete(int OFF_Id, int PRG_Id)
        {
            return this.ExecuteNonQuery("k2_prg_delete", "OFF_Id", OFF_Id, "PRG_Id", PRG_Id);
        }
        
        public bool ChangeOrderAlpha(int OFF_Id, bool falling) 
        {
            return this.ExecuteNonQuery("k2_prg_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling); 
        }

        public bool ChangeOrder(int OFF_Id, int PRG_Id, bool Up)
        {
            // Up is passed through unchanged; which way true moves the group is decided by the
            // database command.
            return ExecuteNonQuery("k2_prg_change_order", "OFF_Id", OFF_Id, "PRG_Id", PRG_Id, "Up", Up);
        }

        public System.Collections.Generic.List<Model.ProductGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet dsReturn = ExecuteDataSet("k2_prg_get_all", "OFF_Id", OFF_Id, "ActiveOnly", activeOnly);
            return FillModelList(dsReturn);
        }

        System.Collections.Generic.List<Model.ProductGroup> FillModelList(DataSet ds)
        {
            System.Collections.Generic.List<Model.ProductGroup> l = new System.Collections.Generic.List<Model.ProductGroup>();
            // Only the first result table is read, and each row becomes one model through
            // LoadAsSearchResult, in row order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.ProductGroup mod = new Model.ProductGroup();
                mod.LoadAsSearchResult(dr);
                l.Add(mod);
            }

            return l;
        }

        public Model.ProductGroup GetSingle(int OFF_Id, int PRG_Id)
        {
            DataSet dsReturn = this.ExecuteDataSet("k2_prg_get_single", "OFF_Id", OFF_Id, "PRG_Id", PRG_Id);
            Model.ProductGroup mod = new Model.ProductGroup();
            // Id 0 means a new group: the query still runs, but only OFF_Id is set. Any other id
            // needs at least one returned row, because Rows[0] is read without a check.
            if (PRG_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(dsReturn.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Model.ProductGroup mod)
        {
            // The scalar is cast straight to int, so the command must return an id. A model saved
            // with PRG_Id 0 holds the returned id afterwards, which lets a second Save target the
            // same row.
            mod.PRG_Id = (int)this.ExecuteScalar("k2_prg_save",
                "OFF_Id", mod.OFF_Id,
                "PRG_Id", mod.PRG_Id,
                "PRG_Name", mod.PRG_Name,
                "PRG_Code", mod.PRG_Code,
                "PRG_Descr", mod.PRG_Descr
                );

        }


        #endregion
    }
}
