namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for tariff pricing for product and time level
    /// </summary>
    public class PriceGetTariffPriceParameter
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
        /// PVT.Id
        /// </summary>
        public int PVT_Id { get; set; }

        /// <summary>
        /// TAR.Id
        /// </summary>
        public int TAR_Id { get; set; }

    }
}
