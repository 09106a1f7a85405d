/*
 * Gathers delivery search criteria as settable properties: integer keys, a date range, a
 * UseCreateDate switch, free-text filters, weight bounds and a LimitResult flag. Text filters left
 * unset stay null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliverySearchParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// Nullable, unlike the other keys, so null and 0 stay distinguishable.
        /// </summary>
        public int? DEL_Id { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset bound reads as DateTime.MinValue.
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
        /// Nullable weight bounds, so either end may be null independently.
        /// </summary>
        public decimal? WeightMin { get; set; }
        public decimal? WeightMax { get; set; }
        public Boolean LimitResult { get; set; }
    }
}
