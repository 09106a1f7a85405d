/*
 * Editor data access for rounding rule sets and their child weight rounding rules, through
 * k2_rrs_* procedures scoped by OFF_Id. GetSingle loads the set from the first result table and
 * its rules from the second. Save writes the set first, then walks its rules, giving each one the
 * set's id and saving or deleting it by its SaveAction. The remaining methods check, delete,
 * activate and reorder sets by id.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings.WeightCalculation
{
    using K2 = Quavozo.K2.Model;

    public class RoundingRuleSet : DatabaseAccess, IEditorDataAccess
    {
        public K2.RoundingRuleSet GetNew(int OFF_Id)
        {
            K2.RoundingRuleSet rrs = new K2.RoundingRuleSet();
            rrs.OFF_Id = OFF_Id;
            return rrs;
        }

        /// <summary>
        /// Fills each set through LoadAsSearchResult, so child rules are not loaded here. GetSingle
        /// is the call that reads them.
        /// </summary>
        public List<K2.RoundingRuleSet> Search(int OFF_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rrs_get_all", "OFF_Id", OFF_Id);
            List<K2.RoundingRuleSet> list = new List<K2.RoundingRuleSet>();
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                K2.RoundingRuleSet rrs = new K2.RoundingRuleSet();
                rrs.LoadAsSearchResult(dw);
                list.Add(rrs);
            }
            return list;
        }

        public K2.RoundingRuleSet GetSingle(int OFF_Id, int RRS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rrs_get_single", "OFF_Id", OFF_Id, "RRS_Id", RRS_Id);
            K2.RoundingRuleSet rrs = new K2.RoundingRuleSet();

            // For id 0 the results are not read, and a blank set with only OFF_Id is returned.
            // Otherwise Tables[0] must hold the set row and Tables[1] must exist, and each of its
            // rows becomes a child rule in result order.
            if (RRS_Id == 0) // nytt objekt
                rrs.OFF_Id = OFF_Id;
            else
            {
                rrs.Load(ds.Tables[0].Rows[0]);
                foreach (DataRow dw in ds.Tables[1].Rows)
                {
                    K2.WeightRoundingRule wrr = new K2.WeightRoundingRule();
                    wrr.Load(dw);
                    rrs.WeightRoundingRules.Add(wrr);
                }
            }
            return rrs;
        }

        public void Save(K2.RoundingRuleSet rrs)
        {
            // The set is saved before its rules so that a new set (RRS_Id 0) already has its
            // stored id when the rules are linked to it below.
            rrs.RRS_Id = (int)ExecuteScalar("k2_rrs_save",
                "OFF_Id", rrs.OFF_Id,
                "RRS_Id", rrs.RRS_Id,
                "RRS_Name", rrs.RRS_Name,
                "RRS_Descr", rrs.RRS_Descr);

            foreach (K2.WeightRoundingRule wrr in rrs.WeightRoundingRules)
            {
                // Set on every rule whatever its SaveAction, so even rules that are skipped or
                // deleted carry the current set id in memory.
                wrr.WRR_RRS_Id = rrs.RRS_Id;
                switch (wrr.SaveAction)
                {
                    case K2.ModelBase.SaveActions.Save:
                        SaveWeightRoundingRule(wrr);
                        break;
                    case K2.ModelBase.SaveActions.Delete:
                        // The delete uses the rule's own OFF_Id and WRR_Id, not the set's, and its
                        // result is not checked.
                        ExecuteNonQuery("k2_rrs_delete_weight_rounding_rule",
                            "OFF_Id", wrr.OFF_Id,
                            "WRR_Id", wrr.WRR_Id
                            );
                        // Resetting to 0 makes the model look unsaved. If it is saved again, it
                        // reaches the save procedure with id 0, as a new rule does.
                        wrr.WRR_Id = 0;
                        break;
                }
            }
        }

        private void SaveWeightRoundingRule(K2.WeightRoundingRule wrr)
        {
            // The returned scalar becomes WRR_Id. WRR_RRS_Id must already hold the parent id,
            // which Save sets just before calling here.
            wrr.WRR_Id = (int)ExecuteScalar("k2_rrs_save_weight_rounding_rule",
                "OFF_Id", wrr.OFF_Id,
                "WRR_Id", wrr.WRR_Id,
                "WRR_RRS_Id", wrr.WRR_RRS_Id,
                "WRR_PRR_Id", wrr.WRR_PRR_Id,
                "WRR_WeightFrom", wrr.WRR_WeightFrom,
                "WRR_LowestUnit", wrr.WRR_LowestUnit,
                "WRR_ExactValue", wrr.WRR_ExactValue);
        }

        /// <summary>
        /// True only when the integer Util.CheckForNullInteger makes from the procedure's scalar
        /// equals 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int RRS_Id)
        {
            return Utility.Util.CheckForNullInteger(ExecuteScalar("k2_rrs_check_delete",
                "OFF_Id", OFF_Id, "RRS_Id", RRS_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int RRS_Id)
        {
            return ExecuteNonQuery("k2_rrs_delete", "OFF_Id", OFF_Id, "RRS_Id", RRS_Id);
        }

        public bool SetActive(int OFF_Id, int RRS_Id, bool active)
        {
            // Sends the flag as RRS_Active, whereas WeightCalculation.SetActive names it Active.
            return ExecuteNonQuery("k2_rrs_set_active", "OFF_Id", OFF_Id, "RRS_Id", RRS_Id, "RRS_Active", active);
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            // itemId goes to the procedure as RRS_Id, and up chooses the direction of the move.
            return ExecuteNonQuery("k2_rrs_change_order", "OFF_Id", OFF_Id, "RRS_Id", itemId, "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Works on all sets of the OFF_Id at once, with falling choosing the direction.
            return ExecuteNonQuery("k2_rrs_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }
    }
}
