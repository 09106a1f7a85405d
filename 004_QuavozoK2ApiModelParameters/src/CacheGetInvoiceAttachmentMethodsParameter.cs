namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached invoice attachment methods of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetInvoiceAttachmentMethodsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// InvoiceAttachmentMethods Ids.
        /// </summary>
        public int? IAM_Id { get; set; }
    }
}
