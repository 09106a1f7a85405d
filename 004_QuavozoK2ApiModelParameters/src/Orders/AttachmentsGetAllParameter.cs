using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting all attachments
    /// </summary>
    public class AttachmentsGetAllParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Search mode all/date
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// To date 
        /// </summary>
        public DateTime DateTo { get; set; }

    }
}
