using System;
using Quavozo.K2.Model.Orders;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting all CollectionFrightChecks
    /// </summary>
    public class CollectionFreightCheckGetAllParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// SearchMode
        /// </summary>
        public CollectionFreightCheck.SearchMode Mode { get; set; }

        /// <summary>
        /// SearchString if searching with text
        /// </summary>
        public string SearchString { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime DateTo { get; set; }

        /// <summary>
        /// includeCreated
        /// </summary>
        public bool IncludeCreated { get; set; }

        /// <summary>
        /// IncludeInvoiced
        /// </summary>
        public bool IncludeInvoiced { get; set; }

    }
}
