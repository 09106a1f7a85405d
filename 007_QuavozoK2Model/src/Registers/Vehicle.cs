/*
 * Nests the vehicle search types, numbered from 1: Name is 1 through RegNo at 5, and 0 is left
 * unnamed.
 */
namespace Quavozo.K2.Model.Registers
{
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class Vehicle
    {
        #region Enums

        public enum VehicleSearchTypes
        {
            Name = 1,
            Number,
            Brand,
            Model,
            RegNo,
        };

        #endregion
    }
}
