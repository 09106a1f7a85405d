/*
 * Data access for the holidays of one office, backed by stored procedures. GetNew, and GetSingle
 * with id 0, both produce an unsaved model that carries only the office id. Save sends that model
 * and writes the returned id back, after which the other calls can act on that id. Search filters
 * by search mode, start date and name as well as the active flag, and FillModelList turns its
 * first result table into models.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class Holiday : DatabaseAccess, IEditorDataAccess
    {
        public Model.Holiday GetNew(int OFF_Id)
        {
            Model.Holiday mod = new Model.Holiday();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.Holiday> SetDefault(int OFF_Id, int HOL_Id)
        {
            DataSet rs = ExecuteDataSet("k2_hol_set_default", "OFF_Id", OFF_Id, "HOL_Id", HOL_Id);
            return new List<Model.Holiday>();
        }

        public bool SetActive(int OFF_Id, int HOL_Id, bool HOL_Active)
        {
            return ExecuteNonQuery("k2_hol_set_active", "OFF_Id", OFF_Id, "HOL_Id", HOL_Id, "HOL_Active", HOL_Active);
        }

        public bool CheckDelete(int OFF_Id, int HOL_Id)
        {
            // Deletion is allowed only when the check scalar, passed through
            // Util.CheckForNullInteger, is 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_hol_check_delete", "OFF_Id", OFF_Id, "HOL_Id", HOL_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int HOL_Id)
        {
            return ExecuteNonQuery("k2_hol_delete", "OFF_Id", OFF_Id, "HOL_Id", HOL_Id);
        }

        public bool ChangeOrder(int OFF_Id, int HOL_Id, bool Up)
        {
            return ExecuteNonQuery("k2_hol_change_order", "OFF_Id", OFF_Id, "HOL_Id", HOL_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_hol_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.Holiday> Search(int OFF_Id, string searchMode, DateTime? dateFrom, string name, bool activeOnly)
        {
            // dateFrom may be null and is passed through as it is, as are name and searchMode; no
            // filter is checked or given a default here.
            DataSet rs = ExecuteDataSet("k2_hol_get_all", "OFF_Id", OFF_Id, "SearchMode", searchMode, "DateFrom", dateFrom, "Name", name, "activeOnly", activeOnly);
            return FillModelList(rs);
        }

        List<Model.Holiday> FillModelList(DataSet ds)
        {
            var _rtn = new List<Model.Holiday>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Holiday mod = new Model.Holiday();
                mod.LoadAsSearchResult(dr);
                _rtn.Add(mod);
            }

            return _rtn;
        }

        public Model.Holiday GetSingle(int OFF_Id, int HOL_Id)
        {
            DataSet rs = ExecuteDataSet("k2_hol_get_single", "OFF_Id", OFF_Id, "HOL_Id", HOL_Id);
            Model.Holiday mod = new Model.Holiday();
            // With HOL_Id 0 only the office id is set and the fetched set is not read. Otherwise
            // the first row must exist, or Rows[0] throws.
            if (HOL_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(rs.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.Holiday mod)
        {
            // The name and HOL_Date are sent together. The (int) cast requires the procedure to
            // return an int scalar, which becomes the model's id: a new holiday sent with HOL_Id 0
            // gets the returned id.
            mod.HOL_Id = (int)ExecuteScalar("k2_hol_save", "OFF_Id", mod.OFF_Id, "HOL_Id", mod.HOL_Id, "HOL_Name", mod.HOL_Name, "HOL_Date", mod.HOL_Date);
        }
    }
}
