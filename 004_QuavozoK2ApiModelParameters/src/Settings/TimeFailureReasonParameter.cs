using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{


    /// <summary>
    /// Parameter for n//TimeFailureReasonGetNew
    /// </summary>
    public class TimeFailureReasonGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new time failure reason.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonSetDefault
    /// </summary>
    public class TimeFailureReasonSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This pairs with OFF_Id to choose the default reason.
        /// </summary>
        public int TFR_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonSetActive
    /// </summary>
    public class TimeFailureReasonSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int TFR_Id { get; set; }

        /// <summary>
        /// This is the target state. It defaults to false.
        /// </summary>
        public bool TFR_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonCheckDelete
    /// </summary>
    public class TimeFailureReasonCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete itself.
        /// </summary>
        public int TFR_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonDelete
    /// </summary>
    public class TimeFailureReasonDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int TFR_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonChangeOrder
    /// </summary>
    public class TimeFailureReasonChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int TFR_Id { get; set; }

        /// <summary>
        /// This gives the direction of a one-step move. It stays false when it is omitted.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//TimeFailureReasonChangeOrderAlpha
    /// </summary>
    public class TimeFailureReasonChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the direction of the alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonSearch
    /// </summary>
    public class TimeFailureReasonSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this flag stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//TimeFailureReasonGetSingle
    /// </summary>
    public class TimeFailureReasonGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch, scoped by OFF_Id.
        /// </summary>
        public int TFR_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//TimeFailureReasonSave
    /// </summary>
    public class TimeFailureReasonSaveParameter
    {
        /// <summary>
        /// The whole model is sent under "mod", with no separate office field.
        /// </summary>
        public TimeFailureReason mod { get; set; }
    }
}
