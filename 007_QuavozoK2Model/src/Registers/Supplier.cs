/*
 * Nests the supplier search modes, numbered from 1, so All is 3 and 0 matches no member.
 */
namespace Quavozo.K2.Model.Registers
{
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class Supplier
    {
        #region Enums

        public enum SupplierSearchModes
        {
            Name = 1,
            Reference,
            All,
        };

        #endregion
    }
}
