namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// used by api for getting prices for invoice row level
    /// </summary>
    public class PriceGetPricesForInvoiceRowParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// INR.Id
        /// </summary>
        public int INR_Id { get; set; }

    }
}
