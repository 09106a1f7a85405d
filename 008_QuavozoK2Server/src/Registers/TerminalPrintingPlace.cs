/*
 * Manages terminal printing places, each tied to an office and a hub, through stored procedures
 * given alternating name/value parameter arrays via the inherited DatabaseAccess helpers. Search
 * lists the places of one hub as search-result models. GetSingle loads one place or, for id 0,
 * delegates to the hub-aware GetNew. Save writes the place's printer names and report ids and
 * stores the returned id back in the model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class TerminalPrintingPlace : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Leaves TPP_HUB_Id at the model's default; the overload below also sets the hub.
        /// </summary>
        public Quavozo.K2.Model.TerminalPrintingPlace GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.TerminalPrintingPlace mod = new Quavozo.K2.Model.TerminalPrintingPlace();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public Quavozo.K2.Model.TerminalPrintingPlace GetNew(int OFF_Id, int HUB_Id)
        {
            Quavozo.K2.Model.TerminalPrintingPlace mod = new Quavozo.K2.Model.TerminalPrintingPlace();
            mod.OFF_Id = OFF_Id;
            mod.TPP_HUB_Id = HUB_Id;
            return mod;
        }

        public bool SetActive(int OFF_Id, int TPP_Id, bool TPP_Active)
        {
            return ExecuteNonQuery("k2_tpp_set_active", new object[] { "OFF_Id", OFF_Id, "TPP_Id", TPP_Id, "TPP_Active", TPP_Active });
        }

        public bool CheckDelete(int OFF_Id, int TPP_Id)
        {
            // Deletion is allowed only when the check value, after Util.CheckForNullInteger,
            // equals 0; a value of 1 returns false.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_tpp_check_delete", new object[] { "OFF_Id", OFF_Id, "TPP_Id", TPP_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int TPP_Id)
        {
            return ExecuteNonQuery("k2_tpp_delete", new object[] { "OFF_Id", OFF_Id, "TPP_Id", TPP_Id });
        }

        public bool ChangeOrder(int OFF_Id, int TPP_Id, bool Up)
        {
            return ExecuteNonQuery("k2_tpp_change_order", new object[] { "OFF_Id", OFF_Id, "TPP_Id", TPP_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_tpp_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Quavozo.K2.Model.TerminalPrintingPlace> Search(Int32 OFF_Id, Int32 HUB_Id, bool activeOnly)
        {
            // The hub id is passed along with the office id, so the result depends on both;
            // activeOnly is forwarded unchanged.
            DataSet ds = ExecuteDataSet("k2_tpp_get_all", new object[] { "OFF_Id", OFF_Id, "HUB_Id", HUB_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.TerminalPrintingPlace> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.TerminalPrintingPlace> lcReturnValue = new List<Quavozo.K2.Model.TerminalPrintingPlace>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.TerminalPrintingPlace mod = new Quavozo.K2.Model.TerminalPrintingPlace();
                mod.LoadAsSearchResult(dr);
                lcReturnValue.Add(mod);
            }
            return lcReturnValue;
        }

        public Quavozo.K2.Model.TerminalPrintingPlace GetSingle(int OFF_Id, int TPP_Id, int HUB_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tpp_get_single", new object[] { "OFF_Id", OFF_Id, "TPP_Id", TPP_Id });
            Quavozo.K2.Model.TerminalPrintingPlace mod = new Quavozo.K2.Model.TerminalPrintingPlace();
            // For id 0 the dataset and the model built above go unused, and a new place for the
            // given hub is returned; HUB_Id matters only here. A nonzero id needs a row in the
            // first table, as Rows[0] on an empty table throws.
            if (TPP_Id == 0)
            {
                return GetNew(OFF_Id, HUB_Id);
            }
            else
                mod.Load(ds.Tables[0].Rows[0]);

            return mod;
        }

        public void Save(Quavozo.K2.Model.TerminalPrintingPlace mod)
        {
            // The scalar must be a boxed Int32 and becomes TPP_Id, so after Save the model carries
            // the id the procedure returned.
            mod.TPP_Id = (Int32)ExecuteScalar("k2_tpp_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "TPP_Id", mod.TPP_Id,
                "TPP_HUB_Id", mod.TPP_HUB_Id,
                "TPP_Name", mod.TPP_Name,
                "TPP_LabelPrinter", mod.TPP_LabelPrinter,
                "TPP_FreightBillPrinter", mod.TPP_FreightBillPrinter,
                "TPP_SortLabelPrinter", mod.TPP_SortLabelPrinter,
                "TPP_AssignmentListPrinter", mod.TPP_AssignmentListPrinter,
                "TPP_REP_Id_FreightBill", mod.TPP_REP_Id_FreightBill,
                "TPP_REP_Id_PackageLabel", mod.TPP_REP_Id_PackageLabel,
                "TPP_REP_Id_SortLabel", mod.TPP_REP_Id_SortLabel});
        }


    }
}
