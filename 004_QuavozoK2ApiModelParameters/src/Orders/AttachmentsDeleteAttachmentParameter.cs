namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for deleting attachments
    /// </summary>
    public class AttachmentsDeleteAttachmentParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DEA.DEA_Id
        /// </summary>
        public int DEA_Id { get; set; }

    }
}
