/*
 * Property-only request classes for the EconomicUnit3 operations, matching the member layout of
 * the other numbered sets. Each carries OFF_Id, with EUx_Id added where one row is targeted and a
 * bool added for the active, order and search variants.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.EconomicUnit
{
    public class EconomicUnit3GetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class EconomicUnit3SetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit3SetActiveParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Unset ints default to 0, so an EUx_Id left out of any class here is sent as 0.
        /// </summary>
        public int EUx_Id { get; set; }

        public bool EUx_Active { get; set; }
    }

    public class EconomicUnit3CheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit3DeleteParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit3ChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }

        public bool Up { get; set; }
    }

    public class EconomicUnit3ChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }
    }

    public class EconomicUnit3SearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// activeOnly defaults to false when not set by the caller.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    public class EconomicUnit3GetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int EUx_Id { get; set; }
    }

    public class EconomicUnit3SaveParameter
    {
        /// <summary>
        /// mod is spelled with its full namespace because this file has no using directive; unset
        /// it stays null.
        /// </summary>
        public Quavozo.K2.Model.EconomicUnit mod { get; set; }
    }
}
