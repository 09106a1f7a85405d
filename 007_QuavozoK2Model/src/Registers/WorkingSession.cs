/*
 * Nests two search enums for working sessions, both numbered from 1.
 */
namespace Quavozo.K2.Model.Registers
{
    using Quavozo.Utility;

    public class WorkingSession
    {
        #region Enums

        /// <summary>
        /// Has the same member names and values as Vehicle.VehicleSearchTypes but is a separate
        /// type, so converting between the two needs a cast.
        /// </summary>
        public enum VehicleSearchTypes
        {
            Name = 1,
            Number,
            Brand,
            Model,
            RegNo,
        };

        public enum WorkingSessionSearchModes
        {
            LastName = 1,
            FirstName,
            PersonalNumber,
            CallNumber,
            All,
            EmployeeNo,
        };

        #endregion
    }
}
