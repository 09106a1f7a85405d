using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{


    /// <summary>
    /// Parameter for n//LengthRuleSetGetNew
    /// </summary>
    public class LengthRuleSetGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new length rule set.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//LengthRuleSetSearch
    /// </summary>
    public class LengthRuleSetSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//LengthRuleSetGetSingle
    /// </summary>
    public class LengthRuleSetGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int LRS_Id { get; set; }

    }

    /// <summary>
    /// Parameter for n//LengthRuleSetSave
    /// </summary>
    public class LengthRuleSetSaveParameter
    {
        /// <summary>
        /// The model travels under "lrs", not "mod", so callers must use this name.
        /// </summary>
        public LengthRuleSet lrs { get; set; }

    }

    /// <summary>
    /// Parameter for n//LengthRuleSetChangeOrderAlpha
    /// </summary>
    public class LengthRuleSetChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//LengthRuleSetChangeOrder
    /// </summary>
    public class LengthRuleSetChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The record key here is named itemId, not LRS_Id as in the other classes in this file.
        /// </summary>
        public int itemId { get; set; }

        /// <summary>
        /// This is lowercase "up". It moves the rule set one step.
        /// </summary>
        public bool up { get; set; }
    }

    /// <summary>
    /// Parameter for n//LengthRuleSetCheckDelete
    /// </summary>
    public class LengthRuleSetCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int LRS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//LengthRuleSetDelete
    /// </summary>
    public class LengthRuleSetDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int LRS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//LengthRuleSetSetActive
    /// </summary>
    public class LengthRuleSetSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int LRS_Id { get; set; }

        /// <summary>
        /// This is named "active", not prefixed. It is the target state and false when it is
        /// omitted.
        /// </summary>
        public bool active { get; set; }

    }

}
