using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting syn parameters
    /// </summary>
    public class OrderAgreementGetWaitingSyncActionsParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Username
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }
             
        /// <summary>
        /// EMT.Id earch deleted
        /// </summary>
        public int EMT_Id { get; set; }

        /// <summary>
        /// DEL.id search specific
        /// </summary>
        public int DEL_Id { get; set; }

        /// <summary>
        /// OrderDateFrom
        /// </summary>
        public DateTime? OrderDateFrom { get; set; }

        /// <summary>
        /// OrderDateTo
        /// </summary>
        public DateTime? OrderDateTo { get; set; }
        /// <summary>
        /// OnlyUnhandled
        /// </summary>
        public bool OnlyUnhandled { get; set; }
    }
}
