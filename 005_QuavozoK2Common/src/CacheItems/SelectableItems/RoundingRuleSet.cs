using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.DataItems;
using CModel = Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// RoundingRuleSet is a SelectableItem class that belongs to Orderers.
    /// It has several methods for the rounding weight.
    /// </summary>
    public class RoundingRuleSet : CacheItem<CModel.RoundingRuleSet>
    {

        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the RoundingRuleSet.
        /// </summary>
        public int RRS_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("RRS_Id");
                }
            }
        }
        /// <summary>
        /// Gets and Sets the Name of the RoundingRuleSet
        /// </summary>
        public string RRS_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("RRS_Name");
                }
            }
        }

        #endregion

        #region CacheItem methods

        public override List<CModel.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetRoundingRuleSets(OFF_Id, ids);
        }

        /// <summary>
        /// Only the office, id and name are copied. The rounding rules themselves are looked up per
        /// call in RoundValue.
        /// </summary>
        public override void Load(CModel.RoundingRuleSet model)
        {
            OFF_Id = model.OFF_Id;
            RRS_Id = model.Id;
            RRS_Name = model.Name;
        }

        #endregion

        /// <summary>
        /// Helper method for rounding a weight.
        /// Retrieves a list of WeightRoundingRule and perform the rounding method through Cache.WeightRoundingRules.
        /// </summary>
        /// <param name="value">The value to round.</param>
        /// <returns>The rounded number.</returns>
        public decimal RoundValue(decimal value)
        {                        
            // The rules are fetched fresh from the cache for this set's office and id each time a
            // value is rounded.
            List<WeightRoundingRule> weightRoundingRules = Cache.WeightRoundingRules.GetAll(this.OFF_Id, this.Id);

            // With no rule list the value is returned unrounded.
            if (weightRoundingRules == null)
                return value;

            // Sort and then Reverse give descending WeightRoundingRule order. The first rule in
            // that order that applies decides the rounding.
            weightRoundingRules.Sort();
            weightRoundingRules.Reverse();

            // The loop enumerates a copy, so a change to the fetched list while rounding cannot
            // break the enumeration.
            foreach (WeightRoundingRule weightRoundingRule in new List<WeightRoundingRule>(weightRoundingRules))
            {
                if (weightRoundingRule.WRR_WeightFrom <= value)
                {
                    // A rule with a zero lowest unit and no exact value has nothing to round to.
                    // It is skipped, and the next rule in order is tried instead.
                    if (weightRoundingRule.WRR_LowestUnit == 0.0m && !weightRoundingRule.WRR_ExactValue.HasValue)
                        continue;

                    return weightRoundingRule.RoundValue(value);
                }
            }
            // Reached when no rule starts at or below the value, or every such rule was skipped.
            // The value is then returned unchanged.
            return value;
        }
    }
}
