using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{


    /// <summary>
    /// Parameter for n//RoundingRuleSetGetNew
    /// </summary>
    public class RoundingRuleSetGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new rounding rule set.
        /// </summary>
        public int OFF_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//RoundingRuleSetSearch
    /// </summary>
    public class RoundingRuleSetSearchParameter
    {
        /// <summary>
        /// Unlike the other Search parameters, this has no activeOnly flag, so it filters by office
        /// alone.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetGetSingle
    /// </summary>
    public class RoundingRuleSetGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int RRS_Id { get; set; }

    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetSave
    /// </summary>
    public class RoundingRuleSetSaveParameter
    {
        /// <summary>
        /// The model travels under "rrs", not "mod".
        /// </summary>
        public RoundingRuleSet rrs { get; set; }

    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetChangeOrderAlpha
    /// </summary>
    public class RoundingRuleSetChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetChangeOrder
    /// </summary>
    public class RoundingRuleSetChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The record key here is named itemId, not RRS_Id.
        /// </summary>
        public int itemId { get; set; }

        /// <summary>
        /// This is lowercase "up". It moves the rule set one step.
        /// </summary>
        public bool up { get; set; }
    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetCheckDelete
    /// </summary>
    public class RoundingRuleSetCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int RRS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetDelete
    /// </summary>
    public class RoundingRuleSetDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int RRS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//RoundingRuleSetSetActive
    /// </summary>
    public class RoundingRuleSetSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int RRS_Id { get; set; }

        /// <summary>
        /// This is the target state. It is false when it is omitted.
        /// </summary>
        public bool active { get; set; }

    }

}
