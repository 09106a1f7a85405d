using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Parameter for n//ZoneDirectionCodeGetNew
    /// </summary>
    public class ZoneDirectionCodeGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new zone direction code.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeSetDefault
    /// </summary>
    public class ZoneDirectionCodeSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This pairs with OFF_Id to choose the default code.
        /// </summary>
        public int ZDC_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeSetActive
    /// </summary>
    public class ZoneDirectionCodeSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int ZDC_Id { get; set; }

        /// <summary>
        /// This is the target state. It defaults to false.
        /// </summary>
        public bool ZDC_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeCheckDelete
    /// </summary>
    public class ZoneDirectionCodeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Checking a delete uses the same key pair as the delete.
        /// </summary>
        public int ZDC_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeDelete
    /// </summary>
    public class ZoneDirectionCodeDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ZDC_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeChangeOrder
    /// </summary>
    public class ZoneDirectionCodeChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int ZDC_Id { get; set; }

        /// <summary>
        /// This moves the code one step, up when true.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//ZoneDirectionCodeChangeOrderAlpha
    /// </summary>
    public class ZoneDirectionCodeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the direction of the alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeSearch
    /// </summary>
    public class ZoneDirectionCodeSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//ZoneDirectionCodeGetSingle
    /// </summary>
    public class ZoneDirectionCodeGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch.
        /// </summary>
        public int ZDC_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//ZoneDirectionCodeSave
    /// </summary>
    public class ZoneDirectionCodeSaveParameter
    {
        /// <summary>
        /// The whole model is sent under "mod".
        /// </summary>
        public ZoneDirectionCode mod { get; set; }
    }
}
