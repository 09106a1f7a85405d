/*
 * Request parameter objects for the EconomicUnit1 operations: plain holders with public get/set
 * auto-properties and no logic, filled by a caller and read by a handler. Every class carries
 * OFF_Id, and the ones that act on one row also carry EUx_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.EconomicUnit
{
    public class EconomicUnit1GetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class EconomicUnit1SetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// EUx_Id is a non-nullable int, so a parameter built without setting it reads 0, not null.
        /// </summary>
        public int EUx_Id { get; set; }
    }

    public class EconomicUnit1SetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        public bool EUx_Active { get; set; }
    }

    public class EconomicUnit1CheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit1DeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit1ChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        /// <summary>
        /// Up is a bool, so an order change sent without setting it carries false.
        /// </summary>
        public bool Up { get; set; }
    }

    public class EconomicUnit1ChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }
    }

    public class EconomicUnit1SearchParameter
    {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }
    }

    public class EconomicUnit1GetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit1SaveParameter
    {
        /// <summary>
        /// mod is the only member here, with no separate OFF_Id beside it; an unset mod is null.
        /// </summary>
        public Quavozo.K2.Model.EconomicUnit mod { get; set; }
    }
}
