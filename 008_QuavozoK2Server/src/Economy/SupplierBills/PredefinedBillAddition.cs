/*
 * Maps predefined bill addition operations onto k2_pba_* stored procedures through the inherited
 * DatabaseAccess helpers, and every call is scoped by OFF_Id. Writes come in two forms. The
 * loose-parameter and model Save overloads return the stored id and always save the row as active.
 * The two-argument Save writes the id back into the model and keeps the model's own active flag.
 * Reads either fill model lists for a search or load one model, where an id of zero gives a blank
 * model.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Economy.SupplierBills;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
    public class PredefinedBillAddition : DatabaseAccess
    {
        public bool SetActive(int OFF_Id, int PBA_Id, bool PBA_Active)
        {
            return ExecuteNonQuery("k2_pba_set_active",
                "OFF_Id", OFF_Id, "PBA_Id", PBA_Id, "PBA_Active", PBA_Active);
        }

        /// <summary>
        /// The procedure's scalar result becomes the saved id through CheckForNullInteger.
        /// PBA_Active is fixed to true, so this overload cannot save an inactive row. PBA_Name is
        /// sent under the PBA_Descr parameter name.
        /// </summary>
        public int Save(int OFF_Id, int PBA_Id, int PBA_SCO_Id, int PBA_SUP_Id, int PBA_EMP_Id, int PBA_VHC_Id,
            int PBA_BAT_Id, int PBA_REG_Id, int PBA_OSC_Id, int PBA_SLT_Id,
            DateTime? PBA_ScheduleDate, string PBA_Name, decimal PBA_Value, bool PBA_ScheduledTemplate)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pba_save",
                "OFF_Id", OFF_Id, "PBA_Id", PBA_Id, "PBA_SCO_Id", PBA_SCO_Id, "PBA_SUP_Id", PBA_SUP_Id, "PBA_EMP_Id", PBA_EMP_Id,
                "PBA_VHC_Id", PBA_VHC_Id, "PBA_BAT_Id", PBA_BAT_Id, "PBA_REG_Id", PBA_REG_Id,
                "PBA_OSC_Id", PBA_OSC_Id, "PBA_SLT_Id", PBA_SLT_Id,
                "PBA_ScheduleDate", PBA_ScheduleDate, "PBA_Descr", PBA_Name, "PBA_Value", PBA_Value,
                "PBA_ScheduledTemplate", PBA_ScheduledTemplate, "PBA_Active", true));
        }

        /// <summary>
        /// Uses the same procedure and parameters as the overload above, read from the model. The
        /// returned id is not copied into the model, so a caller that keeps the model must assign
        /// it itself.
        /// </summary>
        public int Save(Quavozo.K2.Model.PredefinedBillAddition model)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pba_save",
                "OFF_Id", model.OFF_Id, "PBA_Id", model.PBA_Id, "PBA_SCO_Id", model.PBA_SCO_Id, "PBA_SUP_Id", model.PBA_SUP_Id,
                "PBA_EMP_Id", model.PBA_EMP_Id,
                "PBA_VHC_Id", model.PBA_VHC_Id, "PBA_BAT_Id", model.PBA_BAT_Id, "PBA_REG_Id", model.PBA_REG_Id,
                "PBA_OSC_Id", model.PBA_OSC_Id, "PBA_SLT_Id", model.PBA_SLT_Id,
                "PBA_ScheduleDate", model.PBA_ScheduleDate, "PBA_Descr", model.PBA_Descr, "PBA_Value", model.PBA_Value,
                "PBA_ScheduledTemplate", model.PBA_ScheduledTemplate, "PBA_Active", true));
        }

        /// <summary>
        /// The integer scalar is cast straight to DeleteResult, so the codes the procedure returns
        /// must match that enum's numeric values.
        /// </summary>
        public Quavozo.K2.Model.Economy.SupplierBills.PredefinedBillAddition.DeleteResult Delete(int OFF_Id, int PBA_Id, int USR_Id)
        {
            return (Quavozo.K2.Model.Economy.SupplierBills.PredefinedBillAddition.DeleteResult)
                Util.CheckForNullInteger(ExecuteScalar("k2_pba_delete",
                    "OFF_Id", OFF_Id, "PBA_Id", PBA_Id, "USR_Id", USR_Id));
        }

        #region Edit (Partially)

        public Quavozo.K2.Model.PredefinedBillAddition GetNew(int OFF_Id)
        {
            var ret = new Quavozo.K2.Model.PredefinedBillAddition();
            ret.OFF_Id = OFF_Id;
            return ret;
        }

        /// <summary>
        /// Deletion is allowed only when the check procedure returns 0; any other number, for
        /// example 3, yields false.
        /// </summary>
        public bool CheckDelete2(int OFF_Id, int PBA_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_pba_check_delete",
                "OFF_Id", OFF_Id, "PBA_Id", PBA_Id)) == 0 ? true : false);
        }

        /// <summary>
        /// activeOnly is inverted into ShowInactive, so activeOnly true sends ShowInactive false.
        /// </summary>
        public List<Quavozo.K2.Model.PredefinedBillAddition> Search(int OFF_Id, bool activeOnly, string SearchMode, string SearchKey)
        {
            var ds = ExecuteDataSet("k2_pba_get_all", "OFF_Id", OFF_Id,
                "SearchMode", SearchMode, "SearchKey", SearchKey, "ShowInactive", !activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Only the first table is read, and each row becomes one model through LoadAsSearchResult.
        /// An empty table gives an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.PredefinedBillAddition> FillModelList(DataSet ds)
        {
            var ret = new List<Quavozo.K2.Model.PredefinedBillAddition>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var model = new Quavozo.K2.Model.PredefinedBillAddition();
                model.LoadAsSearchResult(dr);
                ret.Add(model);
            }
            return ret;
        }

        //gets one, blank or not depending on ID
        public Quavozo.K2.Model.PredefinedBillAddition GetSingle(int OFF_Id, int PBA_Id)
        {
            var ds = ExecuteDataSet("k2_pba_get_single", "OFF_Id", OFF_Id, "PBA_Id", PBA_Id);

            var mod = new Quavozo.K2.Model.PredefinedBillAddition();
            // PBA_Id 0 means a new record: the model stays blank apart from OFF_Id. Any other id
            // needs a row in the first table, or Rows[0] throws.
            if (PBA_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        /// <summary>
        /// Optional references pass through NullIfZeroOrLessOrEmpty, while PBA_BAT_Id goes
        /// unchanged. The model's own PBA_Active is sent. The returned id lands in mod.PBA_Id, so a
        /// new model carries its id after the call. The direct int cast throws if the procedure
        /// returns null.
        /// </summary>
        public void Save(Quavozo.K2.Model.PredefinedBillAddition mod, int USR_Id)
        {
            mod.PBA_Id = (int)ExecuteScalar(
                "k2_pba_save",
                "OFF_Id", mod.OFF_Id, "PBA_Id", mod.PBA_Id,
                "PBA_SCO_Id", NullIfZeroOrLessOrEmpty(mod.PBA_SCO_Id),
                "PBA_SUP_Id", NullIfZeroOrLessOrEmpty(mod.PBA_SUP_Id),
                "PBA_EMP_Id", NullIfZeroOrLessOrEmpty(mod.PBA_EMP_Id),
                "PBA_VHC_Id", NullIfZeroOrLessOrEmpty(mod.PBA_VHC_Id),
                "PBA_BAT_Id", mod.PBA_BAT_Id,
                "PBA_OSC_Id", NullIfZeroOrLessOrEmpty(mod.PBA_OSC_Id),
                "PBA_SLT_Id", NullIfZeroOrLessOrEmpty(mod.PBA_SLT_Id),
                "PBA_REG_Id", NullIfZeroOrLessOrEmpty(mod.PBA_REG_Id),
                "PBA_ScheduleDate", mod.PBA_ScheduleDate,
                "PBA_Descr", mod.PBA_Descr, "PBA_Value", mod.PBA_Value,
                "PBA_ScheduledTemplate", mod.PBA_ScheduledTemplate, 
                "PBA_Active", mod.PBA_Active);
        }

        #endregion Edit (Partially)
    }
}
