/*
 * Nests the terminology search mode: Value is 0 and so the default, and Tag is 1.
 */
namespace Quavozo.K2.Model.Settings
{
    using System.Web;

    public class Terminology
    {
        #region Enums

        public enum SearchMode
        {
            Value = 0,
            Tag = 1,
        };

        #endregion
    }
}
