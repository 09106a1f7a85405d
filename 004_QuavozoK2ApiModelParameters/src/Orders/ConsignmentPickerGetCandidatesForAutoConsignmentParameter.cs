using System;
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api to get shipments for autoconsignment
    /// </summary>
    public class ConsignmentPickerGetCandidatesForAutoConsignmentParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// date from
        /// </summary>
        public DateTime dateFrom { get; set; }

        /// <summary>
        /// date to
        /// </summary>
        public DateTime dateTo { get; set; }

        /// <summary>
        /// SUP.id
        /// </summary>
        public int SUP_Id { get; set; }

        /// <summary>
        /// SCO.id
        /// </summary>
        public int SCO_Id { get; set; }

        /// <summary>
        /// exclude not to be credited
        /// </summary>
        public bool excludeNotToBeCredited { get; set; }
    }
}
