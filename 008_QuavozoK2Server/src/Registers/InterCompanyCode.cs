/*
 * Data access for the inter-company codes of one office, each with a code, name and description. A
 * caller gets a model from GetNew, or from GetSingle with id 0, fills it and passes it to Save.
 * Save writes the returned id back, so later calls such as SetActive, ChangeOrder or Delete can
 * target that item. CheckDelete is a separate query, so a caller that wants the check must call it
 * before Delete.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class InterCompanyCode : DatabaseAccess, IEditorDataAccess
    {
        public Model.InterCompanyCode GetNew(int OFF_Id)
        {
            Model.InterCompanyCode mod = new Model.InterCompanyCode();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.InterCompanyCode> SetDefault(int OFF_Id, int ICC_Id)
        {
            DataSet rs = ExecuteDataSet("k2_icc_set_default", "OFF_Id", OFF_Id, "ICC_Id", ICC_Id);
            return new List<Model.InterCompanyCode>();
        }

        public bool SetActive(int OFF_Id, int ICC_Id, bool ICC_Active)
        {
            return ExecuteNonQuery("k2_icc_set_active", "OFF_Id", OFF_Id, "ICC_Id", ICC_Id, "ICC_Active", ICC_Active);
        }

        public bool CheckDelete(int OFF_Id, int ICC_Id)
        {
            // Returns true only when the scalar from the check procedure, passed through
            // Util.CheckForNullInteger, equals 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_icc_check_delete", "OFF_Id", OFF_Id, "ICC_Id", ICC_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int ICC_Id)
        {
            return ExecuteNonQuery("k2_icc_delete", "OFF_Id", OFF_Id, "ICC_Id", ICC_Id);
        }

        public bool ChangeOrder(int OFF_Id, int ICC_Id, bool Up)
        {
            // Up selects the direction of the move for one item. ChangeOrderAlpha takes no item id
            // and acts on the office as a whole, with falling as its only option.
            return ExecuteNonQuery("k2_icc_change_order", "OFF_Id", OFF_Id, "ICC_Id", ICC_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_icc_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.InterCompanyCode> Search(int OFF_Id, bool activeOnly)
        {
            DataSet rs = ExecuteDataSet("k2_icc_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(rs);
        }

        List<Model.InterCompanyCode> FillModelList(DataSet ds)
        {
            var _rtn = new List<Model.InterCompanyCode>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.InterCompanyCode mod = new Model.InterCompanyCode();
                mod.LoadAsSearchResult(dr);
                _rtn.Add(mod);
            }

            return _rtn;
        }

        public Model.InterCompanyCode GetSingle(int OFF_Id, int ICC_Id)
        {
            DataSet rs = ExecuteDataSet("k2_icc_get_single", "OFF_Id", OFF_Id, "ICC_Id", ICC_Id);
            Model.InterCompanyCode mod = new Model.InterCompanyCode();
            // ICC_Id 0 gives a new model with only the office id. Otherwise the first row of the
            // first table is loaded, and the call throws if there is none.
            if (ICC_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(rs.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.InterCompanyCode mod)
        {
            // Code, name and description are sent together. The int scalar returned becomes
            // ICC_Id, so a new code saved with 0 takes the returned id.
            mod.ICC_Id = (int)ExecuteScalar("k2_icc_save", "OFF_Id", mod.OFF_Id, "ICC_Id", mod.ICC_Id, "ICC_Code", mod.ICC_Code, "ICC_Descr", mod.ICC_Descr, "ICC_Name", mod.ICC_Name);
        }
    }
}
