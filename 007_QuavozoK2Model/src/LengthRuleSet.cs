/*
 * Holds a length rule set: a minimum length, an optional lowest-length weight, four flags choosing
 * which measure to use, and a list of rules. Unlike the other lookup types, it keeps its activity
 * in the inherited IsActive and reads no default column. Load fills only the scalar fields and
 * leaves LengthRules untouched.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class LengthRuleSet : ModelBase
    {
        public int LRS_Id { get; set; }
        public string LRS_Name { get; set; }
        public string LRS_Descr { get; set; }

        public decimal LRS_MinimumLength { get; set; }

        public decimal? LRS_LowestLengthWeight { get; set; }

        public bool LRS_UseGreatestLength { get; set; }
        public bool LRS_UseGreatestWidth { get; set; }
        public bool LRS_UseSumOfLengths { get; set; }
        public bool LRS_UseSumOfWidths { get; set; }

        private List<LengthRule> _lengthRules = new List<LengthRule>();
        public List<LengthRule> LengthRules
        {
            get { return _lengthRules; }
        }

        public LengthRuleSet()
        {
            LRS_Name = string.Empty;
            LRS_Descr = string.Empty;
            // A new set starts with a minimum length of 2.4 and an active state. Load overwrites
            // the length from LRS_MinimumLength and the active state from LRS_Active.
            LRS_MinimumLength = 2.4M;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            LRS_Id = (int)dr["LRS_Id"];
            LRS_Name = dr["LRS_Name"].ToString();
            IsActive = (bool)dr["LRS_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            LRS_Descr = dr["LRS_Descr"].ToString();
            // The cast needs the column to come back as a decimal. A float or double column throws
            // InvalidCastException.
            LRS_MinimumLength = (decimal)dr["LRS_MinimumLength"];
            LRS_LowestLengthWeight = Util.CheckForNullableDecimal(dr["LRS_LowestLengthWeight"]);
            LRS_UseGreatestLength = (bool)dr["LRS_UseGreatestLength"];
            LRS_UseGreatestWidth = (bool)dr["LRS_UseGreatestWidth"];
            LRS_UseSumOfLengths = (bool)dr["LRS_UseSumOfLengths"];
            LRS_UseSumOfWidths = (bool)dr["LRS_UseSumOfWidths"];
        }
    }
}
