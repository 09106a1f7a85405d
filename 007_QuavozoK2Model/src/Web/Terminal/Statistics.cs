/*
 * Nests the scanning direction filter for terminal statistics: Any is 0 and so the default, then
 * Arrival 1 and Departure 2.
 */
namespace Quavozo.K2.Model.Web.Terminal
{
    using System.Web;

    public class Statistics
    {
        #region Enums

        public enum ScanningDirection: int
        {
            Any = 0,
            Arrival = 1,
            Departure = 2,
        };

        #endregion
    }
}
