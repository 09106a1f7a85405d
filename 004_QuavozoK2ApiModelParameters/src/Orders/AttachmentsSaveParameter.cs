namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for saving attachments
    /// </summary>
    public class AttachmentsSaveParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DEA.DEA_Id
        /// </summary>
        public int DEA_Id { get; set; }

        /// <summary>
        /// DEL.DEL_Id
        /// </summary>
        public int DEL_Id { get; set; }

        /// <summary>
        /// FreightBill
        /// </summary>
        public string FreightBill { get; set; }


    }
}
