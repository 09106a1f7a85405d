namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for get tariff
    /// </summary>
    public class PriceGetTariffParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }
  
        /// <summary>
        /// PZC.Id
        /// </summary>
        public int PZC_Id { get; set; }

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
