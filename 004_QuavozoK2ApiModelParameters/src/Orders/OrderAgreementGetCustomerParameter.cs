namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting customer for guid, customercode or cusomter number
    /// </summary>
    public class OrderAgreementGetCustomerParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CUS_Guid
        /// </summary>
        public string CUS_Guid { get; set; }

        /// <summary>
        /// CUS_CustomerCode
        /// </summary>
        public string CUS_CustomerCode { get; set; }

        /// <summary>
        /// CUS_CustomerNumber
        /// </summary>
        public string CUS_CustomerNumber { get; set; }

    }
}
