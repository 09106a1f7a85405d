/*
 * Gathers delivery search criteria: integer keys, a date range with a UseCreateDate switch, many
 * optional text filters, weight bounds and a LimitResult flag. It matches DeliverySearchParameter
 * apart from the added InvoiceNo.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliverySearchNewParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// Nullable, so leaving DEL_Id null differs from passing 0.
        /// </summary>
        public int? DEL_Id { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so an unset bound reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Boolean UseCreateDate { get; set; }
        public String CustomerReference { get; set; }
        public String SenderCity { get; set; }
        public String ReceiverCity { get; set; }
        public String ProjectNumber { get; set; }
        public String CustomerProject { get; set; }
        public String SenderReference { get; set; }
        public String ReceiverReference { get; set; }
        public String FreightBill { get; set; }
        public String PackageId { get; set; }
        /// <summary>
        /// The only member not found in DeliverySearchParameter; null when unset.
        /// </summary>
        public int? InvoiceNo { get; set; }
        public String From { get; set; }
        public String To { get; set; }
        public String GoodsType { get; set; }
        public String ExtraId1 { get; set; }
        public String ExtraId2 { get; set; }
        public String ExtraId3 { get; set; }
        public String ExtraId4 { get; set; }
        public String ExtraId5 { get; set; }
        public String ExtraId1PriceItem { get; set; }
        /// <summary>
        /// Both weight bounds are nullable, so either can be null on its own.
        /// </summary>
        public decimal? WeightMin { get; set; }
        public decimal? WeightMax { get; set; }
        public Boolean LimitResult { get; set; }
    }
}
