/*
 * Reads and writes products for one OFF_Id through named database commands. Search and GetSingle
 * build Model.Product objects from result rows, and Save writes a model and copies the returned id
 * back into it. Unlike the other editor classes here, CheckDelete reads a named output parameter
 * rather than a scalar result.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
    public class Product : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public Model.Product GetNew(int OFF_Id)
        {
            Model.Product mod = new Model.Product();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public System.Collections.Generic.List<Model.Product> SetDefault(int OFF_Id, int PRO_Id)
        {
            // Runs k2_pro_set_default for its effect on the database; the DataSet is not read, and
            // the list returned is new and empty.
            DataSet dsReturn = ExecuteDataSet("k2_pro_set_default", "OFF_Id", OFF_Id, "PRO_Id", PRO_Id);

            var list = new System.Collections.Generic.List<Model.Product>();

            return list;
        }

        public bool SetActive(int OFF_Id, int PRO_Id, bool PRO_Active)
        {
            return this.ExecuteNonQuery("k2_pro_set_active", "OFF_Id", OFF_Id, "PRO_Id", PRO_Id, "PRO_Active", PRO_Active);
        }

        public bool ChangeOrder(int OFF_Id, int PRO_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_pro_change_order", "OFF_Id", OFF_Id, "PRO_Id", PRO_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_pro_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public bool CheckDelete(int OFF_Id, int PRO_Id)
        {
            // Reads the output parameter UseCount after the command runs and passes it through
            // Util.CheckForNullBool. The method returns true only when that conversion yields
            // false.
            return (!Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_pro_check_delete", "UseCount", "OFF_Id", OFF_Id, "PRO_Id", PRO_Id)));
        }

        public bool Delete(int OFF_Id, int PRO_Id)
        {
            return this.ExecuteNonQuery("k2_pro_delete", "OFF_Id", OFF_Id, "PRO_Id", PRO_Id);
        }

        public System.Collections.Generic.List<Model.Product> Search(int OFF_Id, bool activeOnly)
        {
            DataSet dsReturn = this.ExecuteDataSet("k2_pro_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(dsReturn);
        }

        System.Collections.Generic.List<Model.Product> FillModelList(DataSet ds)
        {
            System.Collections.Generic.List<Model.Product> l = new System.Collections.Generic.List<Model.Product>();
            // Only the first result table is read, and each row becomes one model through
            // LoadAsSearchResult, in row order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Product mod = new Model.Product();
                mod.LoadAsSearchResult(dr);
                l.Add(mod);
            }

            return l;
        }

        public Model.Product GetSingle(int OFF_Id, int PRO_Id)
        {
            DataSet dsReturn = this.ExecuteDataSet("k2_pro_get_single", "OFF_Id", OFF_Id, "PRO_Id", PRO_Id);
            Model.Product mod = new Model.Product();
            // Id 0 means a new product: the query still runs, but only OFF_Id is set. Any other id
            // needs at least one returned row, because Rows[0] is read without a check.
            if (PRO_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(dsReturn.Tables[0].Rows[0]);
            return mod;
        }


        public void Save(Model.Product mod)
        {
            // PRO_SEL_Id goes out under the parameter name SEL_Id. The scalar must be an int id
            // and replaces mod.PRO_Id, so a new product with id 0 holds the returned id
            // afterwards.
            mod.PRO_Id = (int)this.ExecuteScalar("k2_pro_save",
                "OFF_Id", mod.OFF_Id,
                "PRO_Id", mod.PRO_Id,
                "SEL_Id", mod.PRO_SEL_Id,
                "PRO_Name", mod.PRO_Name,
                "PRO_Code", mod.PRO_Code,
                "PRO_Descr", mod.PRO_Descr,
                "PRO_Weight", mod.PRO_Weight,
                "PRO_Volume", mod.PRO_Volume,
                "PRO_Area", mod.PRO_Area,
                "PRO_LoadMeters", mod.PRO_LoadMeters
                );

        }
        #endregion
    }
}
