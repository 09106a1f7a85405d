using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used to update the poller fields in EDI table.
    /// </summary>
    public class OrderAgreementUpdatePollerParameter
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
        /// EDT.PollerLatestErrorEmailCount
        /// </summary>
        public int EDT_PollerLatestErrorEmailCount { get; set; }

        /// <summary>
        /// EDT.PollerLatestErrorEmailTime
        /// </summary>
        public DateTime? EDT_PollerLatestErrorEmailTime { get; set; }

        /// <summary>
        /// EDT.LatestPollTime
        /// </summary>
        public DateTime? EDT_LatestPollTime { get; set; }

    }
}
