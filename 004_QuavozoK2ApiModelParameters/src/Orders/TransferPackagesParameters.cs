/*
 * Request objects for transfer-package listing and for the hub and default-value lookups, with
 * plain properties only.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class TransferPackagesGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        /// <summary>
        /// DEL_Id is a string here rather than an int, so it is null when unset. The date bounds
        /// are non-nullable.
        /// </summary>
        public string DEL_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
    public class TransferPackagesGetHubsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class TransferPackagesGetDefaultDeliveryValuesParameter
    {
        public int OFF_Id { get; set; }
    }
}
