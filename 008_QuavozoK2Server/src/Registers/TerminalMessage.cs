/*
 * Persists terminal messages per office through stored procedures, passing parameters as
 * alternating name/value arrays to the inherited DatabaseAccess helpers. Search turns the first
 * result table into search-result models. GetSingle loads one full message or, for id 0, returns
 * an unsaved one for the office. Save sends the header, text and validity range and writes the
 * returned id back into the model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class TerminalMessage : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.TerminalMessage GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.TerminalMessage mod = new Quavozo.K2.Model.TerminalMessage();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Quavozo.K2.Model.TerminalMessage> SetDefault(int OFF_Id, int TME_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tme_set_default", new object[] { "OFF_Id", OFF_Id, "TME_Id", TME_Id });
            return new List<Quavozo.K2.Model.TerminalMessage>();
        }

        public bool SetActive(int OFF_Id, int TME_Id, bool TME_Active)
        {
            return ExecuteNonQuery("k2_tme_set_active", new object[] { "OFF_Id", OFF_Id, "TME_Id", TME_Id, "TME_Active", TME_Active });
        }

        public bool CheckDelete(int OFF_Id, int TME_Id)
        {
            // Returns true only when the check procedure's value, after Util.CheckForNullInteger,
            // is 0; for example, 4 yields false.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_tme_check_delete", new object[] { "OFF_Id", OFF_Id, "TME_Id", TME_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int TME_Id)
        {
            return ExecuteNonQuery("k2_tme_delete", new object[] { "OFF_Id", OFF_Id, "TME_Id", TME_Id });
        }

        public bool ChangeOrder(int OFF_Id, int TME_Id, bool Up)
        {
            return ExecuteNonQuery("k2_tme_change_order", new object[] { "OFF_Id", OFF_Id, "TME_Id", TME_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_tme_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Quavozo.K2.Model.TerminalMessage> Search(Int32 OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_tme_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.TerminalMessage> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.TerminalMessage> lcReturnValue = new List<Quavozo.K2.Model.TerminalMessage>();

            // One model is made per row of the first table and loaded with LoadAsSearchResult; an
            // empty table gives an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.TerminalMessage mod = new Quavozo.K2.Model.TerminalMessage();
                mod.LoadAsSearchResult(dr);
                lcReturnValue.Add(mod);
            }
            return lcReturnValue;
        }

        public Quavozo.K2.Model.TerminalMessage GetSingle(int OFF_Id, int TME_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tme_get_single", new object[] { "OFF_Id", OFF_Id, "TME_Id", TME_Id });
            Quavozo.K2.Model.TerminalMessage mod = new Quavozo.K2.Model.TerminalMessage();
            // Id 0 skips the first table and yields a model with only the office id set. A nonzero
            // id requires at least one row, since Rows[0] on an empty table throws.
            if (TME_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Quavozo.K2.Model.TerminalMessage mod)
        {
            // The procedure's scalar must unbox to Int32. It replaces TME_Id, so a model saved
            // with 0 comes back with the id the procedure returned.
            mod.TME_Id = (Int32)ExecuteScalar("k2_tme_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "TME_Id", mod.TME_Id,
                "TME_ValidFrom", mod.TME_ValidFrom,
                "TME_ValidUntil", mod.TME_ValidUntil,
                "TME_Header", mod.TME_Header,
                "TME_Text", mod.TME_Text});
        }


    }
}
