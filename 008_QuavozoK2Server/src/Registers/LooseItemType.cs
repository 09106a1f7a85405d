/*
 * Data access for the loose item types of one office, each with a name and description. GetNew, or
 * GetSingle with id 0, gives an unsaved model, and Save sends it and writes the returned id back.
 * Search builds models from the first result table through FillModelList. The other calls each run
 * one procedure keyed by the office id and, where one is given, the item id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class LooseItemType : DatabaseAccess, IEditorDataAccess
    {
        public Model.LooseItemType GetNew(int OFF_Id)
        {
            Model.LooseItemType mod = new Model.LooseItemType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.LooseItemType> SetDefault(int OFF_Id, int LIT_Id)
        {
            DataSet rs = ExecuteDataSet("k2_lit_set_default", "OFF_Id", OFF_Id, "LIT_Id", LIT_Id);
            return new List<Model.LooseItemType>();
        }

        public bool SetActive(int OFF_Id, int LIT_Id, bool LIT_Active)
        {
            return ExecuteNonQuery("k2_lit_set_active", "OFF_Id", OFF_Id, "LIT_Id", LIT_Id, "LIT_Active", LIT_Active);
        }

        public bool CheckDelete(int OFF_Id, int LIT_Id)
        {
            // True only when the check scalar, after Util.CheckForNullInteger, equals 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_lit_check_delete", "OFF_Id", OFF_Id, "LIT_Id", LIT_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int LIT_Id)
        {
            return ExecuteNonQuery("k2_lit_delete", "OFF_Id", OFF_Id, "LIT_Id", LIT_Id);
        }

        public bool ChangeOrder(int OFF_Id, int LIT_Id, bool Up)
        {
            // Up selects the direction in which this one item is moved. ChangeOrderAlpha below
            // takes no item id.
            return ExecuteNonQuery("k2_lit_change_order", "OFF_Id", OFF_Id, "LIT_Id", LIT_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_lit_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.LooseItemType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet rs = ExecuteDataSet("k2_lit_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(rs);
        }

        List<Model.LooseItemType> FillModelList(DataSet ds)
        {
            var _rtn = new List<Model.LooseItemType>();

            // Each row of the first table becomes a model through LoadAsSearchResult, so no rows
            // give an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.LooseItemType mod = new Model.LooseItemType();
                mod.LoadAsSearchResult(dr);
                _rtn.Add(mod);
            }

            return _rtn;
        }

        public Model.LooseItemType GetSingle(int OFF_Id, int LIT_Id)
        {
            DataSet rs = ExecuteDataSet("k2_lit_get_single", "OFF_Id", OFF_Id, "LIT_Id", LIT_Id);
            Model.LooseItemType mod = new Model.LooseItemType();
            // LIT_Id 0 gives a blank model with only the office id, and the fetched set is
            // ignored. Otherwise the first row is loaded, and Rows[0] throws if none came back.
            if (LIT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(rs.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.LooseItemType mod)
        {
            // Name and description are sent with both ids. The int scalar returned becomes LIT_Id,
            // so a new type saved with 0 takes the returned id.
            mod.LIT_Id = (int)ExecuteScalar("k2_lit_save", "OFF_Id", mod.OFF_Id, "LIT_Id", mod.LIT_Id, "LIT_Name", mod.LIT_Name, "LIT_Descr", mod.LIT_Descr);
        }
    }
}
