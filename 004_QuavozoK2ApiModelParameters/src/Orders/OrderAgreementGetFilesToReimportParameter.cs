namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting OrderAgreement files to reimport
    /// </summary>
    public class OrderAgreementGetFilesToReimportParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// EDT.Id
        /// </summary>
        public int EDT_Id { get; set; }

    }
}
