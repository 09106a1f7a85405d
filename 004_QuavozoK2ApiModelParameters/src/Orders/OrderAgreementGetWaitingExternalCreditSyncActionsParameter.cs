namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting waiting ExternalCredit SyncActions
    /// </summary>
    public class OrderAgreementGetWaitingExternalCreditSyncActionsParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }
    }
}
