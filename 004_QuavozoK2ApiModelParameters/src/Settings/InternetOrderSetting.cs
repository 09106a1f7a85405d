/*
 * Request parameter classes for internet order setting operations, made only of auto-properties.
 * Most take an OFF_Id with an IOS_Id key. The change-order, alphabetical-order and search classes
 * add one bool, and the save class wraps a full Quavozo.K2.Model.InternetOrderSetting. Unset
 * values arrive as 0, false or null, the C# defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Takes only OFF_Id, with no IOS_Id, since it names no existing record.
    /// </summary>
    public class InternetOrderSettingGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InternetOrderSettingSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int IOS_Id { get; set; }
    }
    public class InternetOrderSettingSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// An omitted IOS_Active arrives as false.
        /// </summary>
        public bool IOS_Active { get; set; }
    }


    public class InternetOrderSettingCheckDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int IOS_Id { get; set; }

    }

    public class InternetOrderSettingDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int IOS_Id { get; set; }

    }

    public class InternetOrderSettingChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// Up is false unless set, so a request without it takes the false branch of whatever reads
        /// it.
        /// </summary>
        public bool Up { get; set; }
    }

    public class InternetOrderSettingChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// falling defaults to false when left out.
        /// </summary>
        public bool falling { get; set; }
    }

    public class InternetOrderSettingSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class InternetOrderSettingGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int IOS_Id { get; set; }
    }

    public class InternetOrderSettingSaveParameter
    {
        /// <summary>
        /// mod is null until set, and OFF_Id is not repeated beside it.
        /// </summary>
        public Quavozo.K2.Model.InternetOrderSetting mod { get; set; }
    }
}
