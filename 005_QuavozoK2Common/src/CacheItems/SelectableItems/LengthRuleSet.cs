using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.DataItems;
using System;
using CModel = Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// LengthRuleSet is SelectableItem class that belongs to Orderers.
    /// It has several properties for extra setting for Dimensions.
    /// </summary>
    public class LengthRuleSet : CacheItem<CModel.LengthRuleSet>
    {
        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the LengthRuleSet.
        /// </summary>
        public int LRS_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("LRS_Id"); } } }
        /// <summary>
        /// Gets and Sets the Name of the LengthRuleSet
        /// </summary>
        public string LRS_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("LRS_Name"); } } }
        /// <summary>
        /// Gets and Sets the minimum length of the LengthRuleSet
        /// </summary>
        public decimal LRS_MinimumLength { get { return _model.LRS_MinimumLength; } set { if (_model.LRS_MinimumLength != value) { _model.LRS_MinimumLength = value; OnPropertyChanged("LRS_MinimumLength"); } } }
        /// <summary>
        /// Gets and Sets the lowest length weight of the LengthRuleSet.
        /// </summary>
        public decimal? LRS_LowestLengthWeight { get { return _model.LRS_LowestLengthWeight; } set { if (_model.LRS_LowestLengthWeight != value) { _model.LRS_LowestLengthWeight = value; OnPropertyChanged("LRS_LowestLengthWeight"); } } }
        /// <summary>
        /// Gets and Sets whether to use the Greatest Length of the LengthRuleSet.
        /// </summary>
        public bool LRS_UseGreatestLength { get { return _model.LRS_UseGreatestLength; } set { if (_model.LRS_UseGreatestLength != value) { _model.LRS_UseGreatestLength = value; OnPropertyChanged("LRS_UseGreatestLength"); } } }
        /// <summary>
        /// Gets and Sets whether to use the greatest width of the LengthRuleSet.
        /// </summary>
        public bool LRS_UseGreatestWidth { get { return _model.LRS_UseGreatestWidth; } set { if (_model.LRS_UseGreatestWidth != value) { _model.LRS_UseGreatestWidth = value; OnPropertyChanged("LRS_UseGreatestWidth"); } } }
        /// <summary>
        /// Gets and Sets whether to use the sum of lengths of the LengthRuleSet.
        /// </summary>
        public bool LRS_UseSumOfLengths { get { return _model.LRS_UseSumOfLengths; } set { if (_model.LRS_UseSumOfLengths != value) { _model.LRS_UseSumOfLengths = value; OnPropertyChanged("LRS_UseSumOfLengths"); } } }
        /// <summary>
        /// Gets and Sets whether to use the sum of width of the LengthRuleSet.
        /// </summary>
        public bool LRS_UseSumOfWidths { get { return _model.LRS_UseSumOfWidths; } set { if (_model.LRS_UseSumOfWidths != value) { _model.LRS_UseSumOfWidths = value; OnPropertyChanged("LRS_UseSumOfWidths"); } } }

        /// <summary>
        /// Gets and sets Whether the LengthRuleSet is active or not.
        /// </summary>
        public bool LRS_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("LRS_Active"); } } }

        #endregion

        #region CacheItem methods

        /// <summary>
        /// Returns this office's length rule set rows from the cache source, narrowed to the given
        /// ids.
        /// </summary>
        public override List<CModel.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetLengthRuleSets(OFF_Id, ids);
        }

        /// <summary>
        /// Fills this set from a cache model through the setters, so only fields whose value
        /// changes raise PropertyChanged.
        /// </summary>
        public override void Load(CModel.LengthRuleSet model)
        {
            OFF_Id = model.OFF_Id;
            LRS_Id = model.Id;
            LRS_Name = model.Name;
            LRS_MinimumLength = model.LRS_MinimumLength;
            // This may be null. CalculateLengthWeight then floors its result at zero instead of at
            // a configured lowest weight.
            LRS_LowestLengthWeight = model.LRS_LowestLengthWeight;
            LRS_UseGreatestLength = model.LRS_UseGreatestLength;
            LRS_UseGreatestWidth = model.LRS_UseGreatestWidth;
            LRS_UseSumOfLengths = model.LRS_UseSumOfLengths;
            LRS_UseSumOfWidths = model.LRS_UseSumOfWidths;
            LRS_Active = model.IsActive;
        }
        #endregion


        /// <summary>
        /// Calculates the length weight, given a length and a width.
        /// </summary>
        /// <param name="length">The length of the order.</param>
        /// <param name="width">The width of the order</param>
        /// <returns>A decimal value of the length weight</returns>
        public decimal? CalculateLengthWeight(decimal length, decimal width)
        {
            // If the length is less than the minimum length, then return null.
            if (length < this.LRS_MinimumLength)
                return null;

            // The rules are read from the cache for this set's office and id on every call. A
            // change in the cache shows up here without reloading the set.
            List<LengthRule> lengthRules = Cache.LengthRules.GetAll(this.OFF_Id, this.Id);
            // Sort and then Reverse walk the rules in descending LengthRule order. The first rule
            // that matches below wins, so this order decides which width band applies.
            lengthRules.Sort();
            lengthRules.Reverse();

            foreach (LengthRule lengthRule in lengthRules)
            {
                // Only the first rule in that order with an LRU_Width no greater than the given
                // width is used. Later rules are never consulted.
                if (lengthRule.LRU_Width <= width)
                {
                    decimal lengthWeight = length * lengthRule.LRU_LengthWeightFactor;
                    // For example, a length of 12 with a factor of 0.5 gives 6. With
                    // LRS_LowestLengthWeight at 8 the result is 8, and with it null the result is
                    // 6.
                    return Math.Max(lengthWeight, this.LRS_LowestLengthWeight ?? 0.0m);                    
                }                
            }

            // Reached when there are no rules or every rule is wider than the given width. The
            // caller gets null, the same as for a length below the minimum.
            return null;
        }
    }
}
