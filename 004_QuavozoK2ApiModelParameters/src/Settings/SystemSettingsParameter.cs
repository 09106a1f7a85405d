using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{

   
    /// <summary>
    /// Parameter for n//SystemSettingsGetNew
    /// </summary>
    public class SystemSettingsGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new system setting.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsSetDefault
    /// </summary>
    public class SystemSettingsSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This pairs with OFF_Id to choose which setting becomes the default.
        /// </summary>
        public int SYS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsSetActive
    /// </summary>
    public class SystemSettingsSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int SYS_Id { get; set; }

        /// <summary>
        /// This is the state to set. If it is left out, it binds as false.
        /// </summary>
        public bool SYS_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsCheckDelete
    /// </summary>
    public class SystemSettingsCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int SYS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsDelete
    /// </summary>
    public class SystemSettingsDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int SYS_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsChangeOrder
    /// </summary>
    public class SystemSettingsChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int SYS_Id { get; set; }

        /// <summary>
        /// This gives the direction of a single-step move. It stays false when left out.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//SystemSettingsChangeOrderAlpha
    /// </summary>
    public class SystemSettingsChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This sets the sort direction for alphabetical reordering.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsSearch
    /// </summary>
    public class SystemSettingsSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this flag stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//SystemSettingsGetSingle
    /// </summary>
    public class SystemSettingsGetSingleParameter
    {
        /// <summary>
        /// Unlike the other GetSingle parameters, this carries only the office and no record key.
        /// </summary>
        public int OFF_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//SystemSettingsSave
    /// </summary>
    public class SystemSettingsSaveParameter
    {
        /// <summary>
        /// The whole SystemSetting model is sent under the property name "mod".
        /// </summary>
        public SystemSetting mod { get; set; }
    }
}
