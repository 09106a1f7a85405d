/*
 * Loads and saves length rule sets and their child length rules, turning procedure rows into
 * K2.Model objects. GetSingle builds a set from two result tables: the header and its rules. Save
 * writes the header first, then uses the returned id to save or delete each child, so new sets and
 * new rules get their ids written back into the objects. The model type is spelled out as
 * K2.Model.LengthRuleSet because this class has the same name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.WeightCalculation
{
    public class LengthRuleSet : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public K2.Model.LengthRuleSet GetNew(int OFF_Id)
        {
            K2.Model.LengthRuleSet LRS = new K2.Model.LengthRuleSet();
            LRS.OFF_Id = OFF_Id;
            return LRS;
        }

        /// <summary>
        /// Builds one model object per row of the first result table through LoadAsSearchResult, so
        /// no rows gives an empty list.
        /// </summary>
        public List<K2.Model.LengthRuleSet> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_lrs_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            List<K2.Model.LengthRuleSet> colItems = new List<K2.Model.LengthRuleSet>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.LengthRuleSet cI = new K2.Model.LengthRuleSet();
                cI.LoadAsSearchResult(dr);
                colItems.Add(cI);
            }
            return colItems;
        }

        /// <summary>
        /// For LRS_Id 0, the fetched DataSet is not read and a fresh set with only OFF_Id is
        /// returned. Otherwise table 0 must have a row for the header, or Rows[0] throws, and each
        /// row of table 1 becomes one LengthRule.
        /// </summary>
        public K2.Model.LengthRuleSet GetSingle(int OFF_Id, int LRS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_lrs_get_single", "OFF_Id", OFF_Id, "LRS_Id", LRS_Id);
            K2.Model.LengthRuleSet LRS = new K2.Model.LengthRuleSet();
            if (LRS_Id == 0)
            {
                LRS.OFF_Id = OFF_Id;
            }
            else
            {
                LRS.Load(ds.Tables[0].Rows[0]);
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    LengthRule lru = new LengthRule();
                    lru.Load(dr);
                    LRS.LengthRules.Add(lru);
                }
            }
            return LRS;
        }

        /// <summary>
        /// The header is saved first because the rules need its id. For a new set (LRS_Id 0), the
        /// scalar becomes the new LRS_Id, which is then copied into each rule along with OFF_Id.
        /// The (int) cast throws if the scalar is null.
        /// </summary>
        public void Save(K2.Model.LengthRuleSet lrs)
        {
            lrs.LRS_Id = (int)ExecuteScalar("k2_lrs_save", "OFF_Id", lrs.OFF_Id, "LRS_Id", lrs.LRS_Id, "LRS_Name", lrs.LRS_Name, "LRS_Descr", lrs.LRS_Descr, "LRS_MinimumLength", lrs.LRS_MinimumLength,
                "LRS_LowestLengthWeight", lrs.LRS_LowestLengthWeight, "LRS_UseGreatestLength", lrs.LRS_UseGreatestLength, "LRS_UseGreatestWidth", lrs.LRS_UseGreatestWidth, 
                "LRS_UseSumOfLengths",lrs.LRS_UseSumOfLengths,"LRS_UseSumOfWidths",lrs.LRS_UseSumOfWidths);

            foreach (LengthRule lru in lrs.LengthRules)
            {
                lru.OFF_Id = lrs.OFF_Id;
                lru.LRU_LRS_Id = lrs.LRS_Id;
                // A deleted rule with LRU_Id 0 was never stored, so it is skipped. A kept rule is
                // written only when DataChanged is set, so unchanged rules cost no call.
                if (lru.Deleted && lru.LRU_Id != 0)
                {
                    DeleteLengthRule(lru);
                }
                else if (!lru.Deleted && lru.DataChanged)
                {
                    SaveLengthRule(lru);
                }
            }
        }

        private void DeleteLengthRule(LengthRule lru)
        {
            ExecuteNonQuery("k2_lrs_delete_length_rule", "OFF_Id", lru.OFF_Id, "LRU_Id", lru.LRU_Id);
        }
        private void SaveLengthRule(LengthRule lru)
        {
            // Writes the returned scalar back as LRU_Id, so a new rule saved with id 0 holds its
            // stored id afterwards.
            lru.LRU_Id = (int)ExecuteScalar("k2_lrs_save_length_rule", "OFF_Id", lru.OFF_Id, "LRU_Id", lru.LRU_Id, "LRU_LRS_Id", lru.LRU_LRS_Id, "LRU_Width", lru.LRU_Width, "LRU_LengthWeightFactor", lru.LRU_LengthWeightFactor);
        }
        /// <summary>
        /// Reordering is not offered for rule sets: both ordering members throw
        /// NotSupportedException.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            throw new NotSupportedException();
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            throw new NotSupportedException();
        }

        public bool CheckDelete(int OFF_Id, int LRS_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_lrs_check_delete", "OFF_Id", OFF_Id, "LRS_Id", LRS_Id));
        }

        public bool Delete(int OFF_Id, int LRS_Id)
        {
            return ExecuteNonQuery("k2_lrs_delete", "OFF_Id", OFF_Id, "LRS_Id", LRS_Id);
        }

        public bool SetActive(int OFF_Id, int LRS_Id, bool active)
        {
            return ExecuteNonQuery("k2_lrs_set_active", "OFF_Id", OFF_Id, "LRS_Id", LRS_Id, "LRS_Active", active);
        }
        #endregion
    }
}
