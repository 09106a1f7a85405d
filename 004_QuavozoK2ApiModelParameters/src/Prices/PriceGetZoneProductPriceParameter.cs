namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for zone and product pricing
    /// </summary>
    public class PriceGetZoneProductPriceParameter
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
        /// PRO.Id
        /// </summary>
        public int PRO_Id { get; set; }

        /// <summary>
        /// PZO.Id From field
        /// </summary>
        public int PZO_Id_From { get; set; }

        /// <summary>
        /// PZO.Id To field
        /// </summary>
        public int PZO_Id_To { get; set; }

    }
}
