namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for two way zone pricing 
    /// </summary>
    public class PriceGetTwoWayZonePriceParameter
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
        /// PZO.Id From field
        /// </summary>
        public int PZO_Id_From { get; set; }

        /// <summary>
        /// PZO.Id To field
        /// </summary>
        public int PZO_Id_To { get; set; }

    }
}
