/*
 * Data access for bill addition types keyed by OFF_Id and BAT_Id, with each operation mapped to a
 * single stored procedure. GetNew returns an unsaved model without a database call. GetSingle and
 * Search load models from the first result table, and Save writes a model and assigns the returned
 * id to it. The remaining methods set the default or active state, guard and run deletion, and
 * reorder the types.
 */
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy
{
    public class BillAdditionType : DatabaseAccess, IEditorDataAccess
    {
        #region default data row methods

        public Model.BillAdditionType GetNew(int OFF_Id)
        {
            Model.BillAdditionType mod = new Model.BillAdditionType();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public List<Model.BillAdditionType> SetDefault(int OFF_Id, int BAT_Id)
        {
            // The returned DataSet is discarded; callers always receive a new empty list.
            DataSet ds = this.ExecuteDataSet("k2_bat_set_default",
                new object[4] { "OFF_Id", OFF_Id, "BAT_Id", BAT_Id });
            return new List<Model.BillAdditionType>();
        }

        public bool SetActive(int OFF_Id, int BAT_Id, bool BAT_Active)
        {
            return this.ExecuteNonQuery("k2_bat_set_active",
                new object[6] { "OFF_Id", OFF_Id, "BAT_Id", BAT_Id, "BAT_Active", BAT_Active });
        }

        public bool CheckDelete(int OFF_Id, int BAT_Id)
        {
            // The scalar is normalised by Util.CheckForNullInteger, and only a result of 0 permits
            // deletion.
            return Util.CheckForNullInteger(this.ExecuteScalar
                ("k2_bat_check_delete", new object[4] { "OFF_Id", OFF_Id, "BAT_Id", BAT_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int BAT_Id)
        {
            return this.ExecuteNonQuery("k2_bat_delete",
                new object[4] { "OFF_Id", OFF_Id, "BAT_Id", BAT_Id });
        }
        #endregion // default data row methods
        
        #region BillAdditionType

        #region bat


        public bool ChangeOrder(int OFF_Id, int BAT_Id, bool Up)
        {
            // Moves one type a single step in the direction given by Up.
            return this.ExecuteNonQuery("k2_bat_change_order",
                new object[6] { "OFF_Id", OFF_Id, "BAT_Id", BAT_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Reorders every type of the OFF_Id together, with the direction passed as Falling.
            return this.ExecuteNonQuery("k2_bat_change_order_alpha",
                new object[4] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        #endregion
        #endregion // BillAdditionType

        #region Search

        public List<Model.BillAdditionType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_bat_get_all",
                new object[4] {"OFF_Id", OFF_Id
                , "activeOnly", activeOnly});
            return this.FillModelList(ds);
        }

        private List<Model.BillAdditionType> FillModelList(DataSet ds)
        {
            List<Model.BillAdditionType> res = new List<Model.BillAdditionType>();
            // Each row of table 0 is loaded with LoadAsSearchResult, the lighter search mapping,
            // rather than Load.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.BillAdditionType mod = new Model.BillAdditionType();
                mod.LoadAsSearchResult(dr);

                res.Add(mod);
            }
            return res;
        }

        #endregion // Search

        #region save data

        public Model.BillAdditionType GetSingle(int OFF_Id, int BAT_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_bat_get_single",
                new object[4] {"OFF_Id", OFF_Id
                , "BAT_Id", BAT_Id});

            Model.BillAdditionType mod = new Model.BillAdditionType();
            // Id 0 returns a blank model carrying only OFF_Id even though the procedure was
            // called. A nonzero id without a row throws on Rows[0].
            if (BAT_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Model.BillAdditionType mod)
        {
            // Seven name/value pairs make fourteen entries, including BAT_TAX_Id and BAT_Include.
            // The cast unboxes the scalar directly, so a null or non-int result throws, and the
            // returned id overwrites BAT_Id.
            mod.BAT_Id = (int)this.ExecuteScalar("k2_bat_save"
                , new object[14] {
                     "OFF_Id", mod.OFF_Id
                    ,"BAT_Id", mod.BAT_Id
                    ,"BAT_TAX_Id", mod.BAT_TAX_Id
                    ,"BAT_Code", mod.BAT_Code
                    ,"BAT_Name", mod.BAT_Name
                    ,"BAT_Descr", mod.BAT_Descr
                    ,"BAT_Include", mod.BAT_Include});
        }

        #endregion // save data
    }
}
