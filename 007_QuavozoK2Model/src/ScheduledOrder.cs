/*
 * Flat read model for one scheduled order row. It holds pickup and delivery addresses as From/To
 * pairs, times, assigned resources, summaries and a validity window. It is built either empty,
 * leaving every string property null, or through the DataRow constructor, which runs Load. Load
 * copies each column by name, mostly through the Util null-check helpers, so only a few columns
 * are cast directly.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ScheduledOrder : ModelBase
    {
        #region Properties

        public int OSC_Id { get; set; }

        public string CUS_CustomerCode { get; set; }

        public string Company { get; set; }

        public string AddrLine1From { get; set; }

        public string AddrLine1To { get; set; }

        public string AddrLine2From { get; set; }

        public string AddrLine2To { get; set; }

        public string AddrLine3From { get; set; }

        public string AddrLine3To { get; set; }

        public string StreetFrom { get; set; }

        public string StreetTo { get; set; }

        public string StreetNoFrom { get; set; }

        public string StreetNoTo { get; set; }

        public string ZipCodeFrom { get; set; }

        public string ZipCodeTo { get; set; }

        public string CityFrom { get; set; }

        public string CityTo { get; set; }

        public DateTime? PickupTime { get; set; }

        public DateTime? DeliveryTime { get; set; }

        public string ResourcePickup { get; set; }

        public string ResourceDelivery { get; set; }

        public string ResourcePointToPoint { get; set; }

        public string ResourceLineHaul1 { get; set; }

        public string ResourceLineHaul2 { get; set; }

        public int SHI_Id_LineHaul1 { get; set; }

        public int DEL_Id { get; set; }

        public DateTime? OrderDate { get; set; }

        public string GoodsType { get; set; }

        public string InternalMessage { get; set; }

        public string PriceItemSummary { get; set; }

        public string ContainerSummary { get; set; }

        public string FreightBillNumber { get; set; }

        public int Type { get; set; }

        public int Existing { get; set; }

        public bool ThisDay { get; set; }

        public string Trail { get; set; }

        public DateTime? LastUpdated { get; set; }

        public DateTime? LastInvoiced { get; set; }

        /// <summary>
        /// SortOrder has no matching column and is never set by Load, so it stays 0 unless a caller
        /// assigns it.
        /// </summary>
        public int SortOrder { get; set; }

        public bool AutoGenerate { get; set; }

        public DateTime OSC_ValidFromDate { get; set; }

        public DateTime? OSC_ValidUntilDate { get; set; }

        #endregion

        public ScheduledOrder()
        {
        }

        /// <summary>
        /// The object is fully populated before it is returned, so a missing column or a bad cast
        /// surfaces as an exception from new.
        /// </summary>
        public ScheduledOrder(DataRow dr)
        {
            Load(dr);
        }

        public void Load(DataRow dr)
        {
            // OSC_Id is the one integer cast directly, and it is read first. A DBNull there throws
            // InvalidCastException before any other field is set.
            OSC_Id = (int)dr["OSC_Id"];
            // Each lookup is by column name, so every name below must exist in the source table or
            // the DataRow indexer throws ArgumentException.
            CUS_CustomerCode = Util.CheckForNullString(dr["CUS_CustomerCode"]);
            Company = Util.CheckForNullString(dr["Company"]);
            AddrLine1From = Util.CheckForNullString(dr["AddrLine1From"]);
            AddrLine1To = Util.CheckForNullString(dr["AddrLine1To"]);
            AddrLine2From = Util.CheckForNullString(dr["AddrLine2From"]);
            AddrLine2To = Util.CheckForNullString(dr["AddrLine2To"]);
            AddrLine3From = Util.CheckForNullString(dr["AddrLine3From"]);
            AddrLine3To = Util.CheckForNullString(dr["AddrLine3To"]);
            StreetFrom = Util.CheckForNullString(dr["StreetFrom"]);
            StreetTo = Util.CheckForNullString(dr["StreetTo"]);
            StreetNoFrom = Util.CheckForNullString(dr["StreetNoFrom"]);
            StreetNoTo = Util.CheckForNullString(dr["StreetNoTo"]);
            ZipCodeFrom = Util.CheckForNullString(dr["ZipCodeFrom"]);
            ZipCodeTo = Util.CheckForNullString(dr["ZipCodeTo"]);
            CityFrom = Util.CheckForNullString(dr["CityFrom"]);
            CityTo = Util.CheckForNullString(dr["CityTo"]);
            PickupTime = Util.CheckForNullableDate(dr["PickupTime"]);
            DeliveryTime = Util.CheckForNullableDate(dr["DeliveryTime"]);
            ResourcePickup = Util.CheckForNullString(dr["ResourcePickup"]);
            ResourceDelivery = Util.CheckForNullString(dr["ResourceDelivery"]);
            ResourcePointToPoint = Util.CheckForNullString(dr["ResourcePointToPoint"]);
            ResourceLineHaul1 = Util.CheckForNullString(dr["ResourceLineHaul1"]);
            ResourceLineHaul2 = Util.CheckForNullString(dr["ResourceLineHaul2"]);
            SHI_Id_LineHaul1 = Util.CheckForNullInteger(dr["SHI_Id_LineHaul1"]);
            // OFF_Id goes through Util here. Every other class in these files that reads OFF_Id
            // casts it directly.
            OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
            DEL_Id = Util.CheckForNullInteger(dr["DEL_Id"]);
            OrderDate = Util.CheckForNullableDate(dr["OrderDate"]);
            GoodsType = Util.CheckForNullString(dr["GoodsType"]);
            InternalMessage = Util.CheckForNullString(dr["InternalMessage"]);
            PriceItemSummary = Util.CheckForNullString(dr["PriceItemSummary"]);
            ContainerSummary = Util.CheckForNullString(dr["ContainerSummary"]);
            Type = Util.CheckForNullInteger(dr["Type"]);
            Existing = Util.CheckForNullInteger(dr["Existing"]);
            // ThisDay uses Convert.ToBoolean instead of a Util helper. It accepts a bit or an
            // integer (0 is false, any other value is true) but throws on DBNull.
            ThisDay = Convert.ToBoolean(dr["ThisDay"]);
            Trail = Util.CheckForNullString(dr["Trail"]);
            LastUpdated = Util.CheckForNullableDate(dr["LastUpdated"]);
            LastInvoiced = Util.CheckForNullableDate(dr["LastInvoiced"]);
            // The property name differs from its column: AutoGenerate comes from OSC_AutoGenerate,
            // so renaming either side must be matched here.
            AutoGenerate = Util.CheckForNullBool(dr["OSC_AutoGenerate"]);
            // The start of the validity window is a non-nullable DateTime read through
            // CheckForNullDate, while OSC_ValidUntilDate is nullable.
            OSC_ValidFromDate = Util.CheckForNullDate(dr["OSC_ValidFromDate"]);
            OSC_ValidUntilDate = Util.CheckForNullableDate(dr["OSC_ValidUntilDate"]);
            FreightBillNumber = Util.CheckForNullString(dr["FreightBillNumber"]);
        }
    }
}
