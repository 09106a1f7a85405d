namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// used by api for getting all price where delivery grouped by delivery
    /// </summary>
    public class PriceGetPricesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DEL_Id
        /// </summary>
        public int DEL_Id { get; set; }

        /// <summary>
        /// PAS_Id
        /// </summary>
        public int PAS_Id { get; set; }

        /// <summary>
        /// PEX_Id
        /// </summary>
        public int PEX_Id { get; set; }

        /// <summary>
        /// DEX_Id
        /// </summary>
        public int DEX_Id { get; set; }

        /// <summary>
        /// PIT_Id
        /// </summary>
        public int PIT_Id { get; set; }

        /// <summary>
        /// DCO_Id
        /// </summary>
        public int DCO_Id { get; set; }

        /// <summary>
        /// RPU_Id
        /// </summary>
        public int RPU_Id { get; set; }


    }
}
