namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used by api to check specific pricing for delivery 
    /// </summary>
    public class PriceGetSpecificPriceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PCC.Id
        /// </summary>
        public int PCC_Id { get; set; }

        /// <summary>
        /// HUB ID
        /// </summary>
        public int HUB_Id { get; set; }

    }
}
