using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Parameter for n//WebLogonTimeGroupGetNew
    /// </summary>
    public class WebLogonTimeGroupGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new web logon time group.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebLogonTimeGroupSetActive
    /// </summary>
    public class WebLogonTimeGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is lowercase "wlg_Id", while ChangeOrder in this file uses "WLG_Id". Name-bound
        /// callers must match each class.
        /// </summary>
        public int wlg_Id { get; set; }

        /// <summary>
        /// This is the target state. It is false when it is omitted.
        /// </summary>
        public bool wlg_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebLogonTimeGroupChangeOrder
    /// </summary>
    public class WebLogonTimeGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int WLG_Id { get; set; }

        /// <summary>
        /// This gives the direction of a one-step move.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//WebLogonTimeGroupChangeOrderAlpha
    /// </summary>
    public class WebLogonTimeGroupChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the direction of the alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebLogonTimeGroupCheckDelete
    /// </summary>
    public class WebLogonTimeGroupCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int wlg_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebLogonTimeGroupDelete
    /// </summary>
    public class WebLogonTimeGroupDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int wlg_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebLogonTimeGroupSearch
    /// </summary>
    public class WebLogonTimeGroupSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebLogonTimeGroupGetSingle
    /// </summary>
    public class WebLogonTimeGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch, scoped by OFF_Id.
        /// </summary>
        public int wlg_Id { get; set; }

    }
    /// <summary>
    /// Parameter for n//WebLogonTimeGroupSave
    /// </summary>
    public class WebLogonTimeGroupSaveParameter
    {
        /// <summary>
        /// The whole model is sent under "mod".
        /// </summary>
        public WebLogonTimeGroup mod { get; set; }
    }
}
