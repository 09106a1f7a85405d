namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting agreement for OAG_Code
    /// </summary>
    public class OrderAgreementGetAgreementxParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OAG_Code
        /// </summary>
        public string OAG_Code { get; set; }

    }
}
