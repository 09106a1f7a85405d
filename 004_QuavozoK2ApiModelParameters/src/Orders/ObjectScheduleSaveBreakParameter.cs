using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for saving break in  object schedule
    /// </summary>
    public class ObjectScheduleSaveBreakParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OSC_Id
        /// </summary>
        public int OSC_Id { get; set; }

        /// <summary>
        /// OSB.FromDate
        /// </summary>
        public DateTime? OSB_FromDate { get; set; }

        /// <summary>
        /// OSB.UntilDate
        /// </summary>
        public DateTime? OSB_UntilDate { get; set; }

    }
}
