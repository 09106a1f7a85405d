namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting agreement for Id
    /// </summary>
    public class OrderAgreementGetAgreementParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OAG.Id
        /// </summary>
        public int OAG_Id { get; set; }

    }
}
