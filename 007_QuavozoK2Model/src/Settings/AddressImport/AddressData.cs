/*
 * Nests the address interval type: Neutral 0, Odd 1, Even 2, so the enum's default value is
 * Neutral.
 */
namespace Quavozo.K2.Model.Settings.AddressImport
{
    using Quavozo.Utility;

    public class AddressData
    {
        #region Enums

        public enum IntervalType : int
        {
            Neutral = 0,
            Odd = 1,
            Even = 2,
        };

        #endregion Enums
    }
}
