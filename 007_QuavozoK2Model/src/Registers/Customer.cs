/*
 * Nests the result codes of a customer number check; FreeToUse is 0 and the rest follow
 * implicitly, so Taken is 1 and Different is 6.
 */
namespace Quavozo.K2.Model.Registers
{
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class Customer
    {
        #region Enums

        public enum CustomerNumberResults : int
        {
            FreeToUse = 0,
            Taken,
            TooBig,
            TooSmall,
            Forbidden,
            NotNumeric,
            Different,
        }

        #endregion
    }
}
