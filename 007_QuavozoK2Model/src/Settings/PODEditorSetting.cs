namespace Quavozo.K2.Model.Settings
{
    using System.Web;
    using System.Web.Mvc;

    public class PODEditorSetting
    {
        #region Enums

        /// <summary>
        /// Numbering starts at 1.
        /// </summary>
        public enum PODEditorSettingsSearchMode
        {
            Name = 1,
        };

        #endregion
    }
}
