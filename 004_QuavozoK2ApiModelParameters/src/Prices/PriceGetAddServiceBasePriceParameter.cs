namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for add service pricing
    /// </summary>
    public class PriceGetAddServiceBasePriceParameter
    {

        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PLI.Id
        /// </summary>
        public int PLI_Id { get; set; }

        /// <summary>
        /// PAT.Id
        /// </summary>
        public int PAT_Id { get; set; }

    }
}
