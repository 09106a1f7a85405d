/*
 * Request parameter classes for the EconomicUnit4 operations; they hold values only and run no
 * code. OFF_Id is common to all of them, and EUx_Id is added where a single row is addressed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.EconomicUnit
{
    public class EconomicUnit4GetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class EconomicUnit4SetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit4SetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        public bool EUx_Active { get; set; }
    }

    public class EconomicUnit4CheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// CheckDelete and Delete carry identical fields; nothing in these classes makes a caller
        /// use one before the other.
        /// </summary>
        public int EUx_Id { get; set; }
    }

    public class EconomicUnit4DeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit4ChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        /// <summary>
        /// Up is a plain bool defaulting to false, so there is no third "unset" state.
        /// </summary>
        public bool Up { get; set; }
    }

    public class EconomicUnit4ChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }
    }

    public class EconomicUnit4SearchParameter
    {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }
    }

    public class EconomicUnit4GetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit4SaveParameter
    {
        /// <summary>
        /// The save passes one full Quavozo.K2.Model.EconomicUnit object in mod, which is null if
        /// never assigned.
        /// </summary>
        public Quavozo.K2.Model.EconomicUnit mod { get; set; }
    }
}
