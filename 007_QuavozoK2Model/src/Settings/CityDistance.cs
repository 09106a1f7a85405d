/*
 * Nests the city distance search modes, starting at CityName 0, so All is 3 and the default value
 * is CityName.
 */
namespace Quavozo.K2.Model.Settings
{
    using System.Web;

    public class CityDistance
    {
        #region Enums

        public enum SearchMode
        {
            CityName = 0,
            CityIsUserData,
            CityHasUserDistances,
            All,
        };

        #endregion
    }
}
