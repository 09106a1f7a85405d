using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{

   
    /// <summary>
    /// Parameter for n//WorkTypeGetNew
    /// </summary>
    public class WorkTypeGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new work type.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeSetDefault
    /// </summary>
    public class WorkTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This pairs with OFF_Id to choose the default work type.
        /// </summary>
        public int WOT_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeSetActive
    /// </summary>
    public class WorkTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int WOT_Id { get; set; }

        /// <summary>
        /// This is the target state. It is false when it is omitted.
        /// </summary>
        public bool WOT_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeCheckDelete
    /// </summary>
    public class WorkTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int WOT_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeDelete
    /// </summary>
    public class WorkTypeDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int WOT_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeChangeOrder
    /// </summary>
    public class WorkTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int WOT_Id { get; set; }

        /// <summary>
        /// This moves the work type one step, up when true.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//WorkTypeChangeOrderAlpha
    /// </summary>
    public class WorkTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the direction of the alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeSearch
    /// </summary>
    public class WorkTypeSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//WorkTypeGetSingle
    /// </summary>
    public class WorkTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch.
        /// </summary>
        public int WOT_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//WorkTypeSave
    /// </summary>
    public class WorkTypeSaveParameter
    {
        /// <summary>
        /// The whole model is sent under "mod".
        /// </summary>
        public WorkType mod { get; set; }
    }
}
