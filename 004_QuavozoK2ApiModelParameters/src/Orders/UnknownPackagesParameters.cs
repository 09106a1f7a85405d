/*
 * Request objects for unknown-package lookups: one package by UPS_Id, a list filtered by hub,
 * package id and dates, and the hub list.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class UnknownPackagesGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int UPS_Id { get; set; }
    }
    public class UnknownPackagesGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        /// <summary>
        /// UPS_PackageId is null unless set, while DateFrom and DateTo are non-nullable and default
        /// to DateTime.MinValue.
        /// </summary>
        public string UPS_PackageId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
    public class UnknownPackagesGetHubsParameter
    {
        public int OFF_Id { get; set; }
    }
}
