/*
 * Defines argument holders for holiday operations. Each class has only auto-implemented properties
 * and no logic, so nothing is validated here, and a member left unset keeps its C# default: 0 for
 * int, false for bool, and null for string or DateTime?. Every class except the save class pairs
 * OFF_Id with either a HOL_Id or search filters.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class HolidaySetActiveParameter {
        public int OFF_Id { get; set; }

        public int HOL_Id { get; set; }

        public bool HOL_Active { get; set; }
    }

    public class HolidayCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int HOL_Id { get; set; }
    }

    public class HolidayDeleteParameter {
        public int OFF_Id { get; set; }

        public int HOL_Id { get; set; }
    }

    public class HolidayChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int HOL_Id { get; set; }

        public bool Up { get; set; }
    }

    public class HolidayChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class HolidaySearchParameter {
        public int OFF_Id { get; set; }

        public string searchMode { get; set; }

        /// <summary>
        /// Nullable, so the date can be left out entirely; a plain DateTime would default to
        /// DateTime.MinValue instead.
        /// </summary>
        public System.DateTime? dateFrom { get; set; }

        public string name { get; set; }

        public bool activeOnly { get; set; }

    }

    public class HolidayGetSingleParameter {
        public int OFF_Id { get; set; }

        public int HOL_Id { get; set; }

    }

    public class HolidaySaveParameter {
        public Quavozo.K2.Model.Holiday mod { get; set; }

    }

}
