/*
 * Holds a named rounding rule set and its weight rounding rules. Load only calls
 * LoadAsSearchResult, so both fill the same id, name and description, and neither fills the rule
 * list.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RoundingRuleSet :
        ModelBase
    {
        #region Public properties

        public int RRS_Id { get; set; }

        public string RRS_Name { get; set; }

        public string RRS_Descr { get; set; }
        /// <summary>
        /// Get-only over a list created with the instance, so callers add or remove rules in place
        /// and the list is never null.
        /// </summary>
        public List<WeightRoundingRule> WeightRoundingRules
        {
            get { return _weightRoundingRules; }
        }
        private List<WeightRoundingRule> _weightRoundingRules = new List<WeightRoundingRule>();
        
        #endregion

        #region PublicMethods

        public RoundingRuleSet() : base()
        {
            RRS_Name = string.Empty;
            RRS_Descr = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RRS_Id = (int)dr["RRS_Id"];
            RRS_Name = (string)dr["RRS_Name"];
            RRS_Descr = (string)dr["RRS_Descr"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
	}
}
