namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting order agreement by pricelist id
    /// </summary>
    public class OrderAgreementGetAgreementByPriceListParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PLI.Id
        /// </summary>
        public int PLI_Id { get; set; }

    }
}
