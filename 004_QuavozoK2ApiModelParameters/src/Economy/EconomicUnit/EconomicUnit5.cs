/*
 * Request parameter classes for the EconomicUnit5 operations, holding values only. Each carries
 * OFF_Id, and the single-row ones add EUx_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.EconomicUnit
{
    public class EconomicUnit5GetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class EconomicUnit5SetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit5SetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        /// <summary>
        /// EUx_Active is a bool, so it is false unless the caller sets it.
        /// </summary>
        public bool EUx_Active { get; set; }
    }

    public class EconomicUnit5CheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit5DeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit5ChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        public bool Up { get; set; }
    }

    public class EconomicUnit5ChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Members are case-sensitive: falling is lowercase here, unlike Up above.
        /// </summary>
        public bool falling { get; set; }
    }

    public class EconomicUnit5SearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// activeOnly also defaults to false.
        /// </summary>
        public bool activeOnly { get; set; }
    }
}
