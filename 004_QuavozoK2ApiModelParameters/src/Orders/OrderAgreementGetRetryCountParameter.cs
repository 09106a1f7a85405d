namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used to get count of retries
    /// </summary>
    public class OrderAgreementGetRetryCountParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// EDT.Id
        /// </summary>
        public int EDT_Id { get; set; }

        /// <summary>
        /// FileName
        /// </summary>
        public string FileName { get; set; }

    }
}
