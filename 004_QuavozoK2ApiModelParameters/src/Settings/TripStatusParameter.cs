using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{


    /// <summary>
    /// Parameter for n//TripStatusGetNew
    /// </summary>
    public class TripStatusGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new trip status.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusSetDefault
    /// </summary>
    public class TripStatusSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This pairs with OFF_Id to choose the default status.
        /// </summary>
        public int TST_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusSetActive
    /// </summary>
    public class TripStatusSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int TST_Id { get; set; }

        /// <summary>
        /// This is the target state rather than a toggle. It is false when it is omitted.
        /// </summary>
        public bool TST_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusCheckDelete
    /// </summary>
    public class TripStatusCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int TST_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusDelete
    /// </summary>
    public class TripStatusDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int TST_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusChangeOrder
    /// </summary>
    public class TripStatusChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int TST_Id { get; set; }

        /// <summary>
        /// This moves the status one step, up when true.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//TripStatusChangeOrderAlpha
    /// </summary>
    public class TripStatusChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the direction of the alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusSearch
    /// </summary>
    public class TripStatusSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//TripStatusGetSingle
    /// </summary>
    public class TripStatusGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch.
        /// </summary>
        public int TST_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//TripStatusSave
    /// </summary>
    public class TripStatusSaveParameter
    {
        /// <summary>
        /// The whole model is sent under "mod".
        /// </summary>
        public TripStatus mod { get; set; }
    }
}
