/*
 * Loads and saves trail records per office through stored procedures, with parameters given as
 * alternating name/value arrays to the inherited DatabaseAccess helpers. Search maps the first
 * result table to search-result models. GetSingle loads one trail, or returns an unsaved one for
 * id 0. Save writes the name, code, description and fore and back colours and takes back the id,
 * while the activation, ordering and deletion calls return the helper's result directly.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class Trail : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.Trail GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.Trail mod = new Quavozo.K2.Model.Trail();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Quavozo.K2.Model.Trail> SetDefault(int OFF_Id, int TRA_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tra_set_default", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id });
            return new List<Quavozo.K2.Model.Trail>();
        }

        public bool SetActive(int OFF_Id, int TRA_Id, bool TRA_Active)
        {
            return ExecuteNonQuery("k2_tra_set_active", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id, "TRA_Active", TRA_Active });
        }

        public bool CheckDelete(int OFF_Id, int TRA_Id)
        {
            // True only when the check value, after Util.CheckForNullInteger, is 0; for example, 2
            // means deletion is refused.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_tra_check_delete", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int TRA_Id)
        {
            return ExecuteNonQuery("k2_tra_delete", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id });
        }

        public bool ChangeOrder(int OFF_Id, int TRA_Id, bool Up)
        {
            return ExecuteNonQuery("k2_tra_change_order", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_tra_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Quavozo.K2.Model.Trail> Search(Int32 OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_tra_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.Trail> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.Trail> lcReturnValue = new List<Quavozo.K2.Model.Trail>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.Trail mod = new Quavozo.K2.Model.Trail();
                mod.LoadAsSearchResult(dr);
                lcReturnValue.Add(mod);
            }
            return lcReturnValue;
        }

        public Quavozo.K2.Model.Trail GetSingle(int OFF_Id, int TRA_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tra_get_single", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id });
            Quavozo.K2.Model.Trail mod = new Quavozo.K2.Model.Trail();
            // Id 0 gives a model with only the office id set and leaves the first table unread.
            // Otherwise Rows[0] must exist, or it throws.
            if (TRA_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Quavozo.K2.Model.Trail mod)
        {
            // A null code is turned into an empty string, so the save procedure gets a string
            // rather than null for TRA_Code.
            if(mod.TRA_Code == null)
            {
                mod.TRA_Code = "";
            }
            // The scalar must unbox to Int32 and replaces TRA_Id, giving the caller the id the
            // procedure returned.
            mod.TRA_Id = (Int32)ExecuteScalar("k2_tra_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "TRA_Id", mod.TRA_Id,
                "TRA_Descr", mod.TRA_Descr,
                "TRA_Name", mod.TRA_Name,
                "TRA_Code", mod.TRA_Code,
                "TRA_ForeColor", mod.TRA_ForeColor,
                "TRA_BackColor", mod.TRA_BackColor});
        }


    }
}
