using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{

    /// <summary>
    /// Parameter for n//WebStyleSheetGetNew
    /// </summary>
    public class WebStyleSheetGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new style sheet.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetSetDefault
    /// </summary>
    public class WebStyleSheetSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This pairs with OFF_Id to choose the default style sheet.
        /// </summary>
        public int WSS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetSetActive
    /// </summary>
    public class WebStyleSheetSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int WSS_Id { get; set; }

        /// <summary>
        /// This is the target state. It defaults to false.
        /// </summary>
        public bool WSS_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetCheckDelete
    /// </summary>
    public class WebStyleSheetCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int WSS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetDelete
    /// </summary>
    public class WebStyleSheetDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int WSS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetChangeOrder
    /// </summary>
    public class WebStyleSheetChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int WSS_Id { get; set; }

        /// <summary>
        /// This moves the style sheet one step, up when true.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//WebStyleSheetChangeOrderAlpha
    /// </summary>
    public class WebStyleSheetChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the direction of the alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetSearch
    /// </summary>
    public class WebStyleSheetSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//WebStyleSheetGetSingle
    /// </summary>
    public class WebStyleSheetGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch.
        /// </summary>
        public int WSS_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//WebStyleSheetSave
    /// </summary>
    public class WebStyleSheetSaveParameter
    {
        /// <summary>
        /// The whole model is sent under "mod".
        /// </summary>
        public WebStyleSheet mod { get; set; }
    }
}
