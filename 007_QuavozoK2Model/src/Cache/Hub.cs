/*
 * Maps database rows into three cache item models, Hub, Image and InterCompanyCode, all built on
 * CacheItemModelBase. Each class can be made empty or from a DataRow, and its DataRow constructor
 * calls Load, which hands off to LoadAsSearchResult. Both load paths therefore fill exactly the
 * same fields. Every value is read by column name and unboxed with a direct cast. A missing
 * column, a DBNull value or a boxed type that differs from the cast type makes the load throw
 * partway, leaving the object partly filled.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// Cached hub record: country, tax, parent hub, reports and users are held as integer ids,
    /// alongside contact, address, printer and notification settings.
    /// </summary>
    public class Hub : CacheItemModelBase
    {
        public int HUB_COU_Id { get; set; }
        public int HUB_TAX_Id { get; set; }
        public int HUB_HUB_Id_MainHub { get; set; }
        public int HUB_SCO_Id { get; set; }
        public int HUB_REP_Id_Label { get; set; }
        public int HUB_REP_Id_FreightBill { get; set; }
        public int HUB_REP_Id_SortLabel { get; set; }
        public int HUB_REG_Id_AutoDispatch { get; set; }
        public int HUB_SharingPoints { get; set; }
        public int HUB_HandlingTimeMinutes { get; set; }
        public int HUB_USR_Id { get; set; }
        public decimal HUB_ManualSplitSharingFactor { get; set; }
        public string HUB_Owner { get; set; }
        public string HUB_OwnerCode { get; set; }
        public string HUB_ContactPerson { get; set; }
        public string HUB_Phone { get; set; }
        public string HUB_Fax { get; set; }
        public string HUB_EmailAddress { get; set; }
        public string HUB_ContactPerson2 { get; set; }
        public string HUB_Phone2 { get; set; }
        public string HUB_Fax2 { get; set; }
        public string HUB_EmailAddress2 { get; set; }
        public string HUB_AddrLine1 { get; set; }
        public string HUB_AddrLine2 { get; set; }
        public string HUB_AddrLine3 { get; set; }
        public string HUB_Company { get; set; }
        public string HUB_Street { get; set; }
        public string HUB_StreetNo { get; set; }
        public string HUB_ZipCode { get; set; }
        public string HUB_City { get; set; }
        public string HUB_State { get; set; }
        public string HUB_LabelPrinter { get; set; }
        public string HUB_FreightBillPrinter { get; set; }
        public string HUB_SortLabelPrinter { get; set; }
        public string HUB_AssignmentListPrinter { get; set; }
        public string HUB_NotificationEmailAddress { get; set; }
        public string HUB_NotificationPhone { get; set; }
        public bool HUB_SendArrivalNotificationsEmail { get; set; }
        public bool HUB_SendArrivalNotificationsSMS { get; set; }
        public bool HUB_SendDepartureNotificationsEmail { get; set; }
        public bool HUB_SendDepartureNotificationsSMS { get; set; }
        public bool HUB_MainHub { get; set; }
        public bool HUB_ResourcePricing { get; set; }
        public bool HUB_UseManualSplitSharingFactor { get; set; }
        public bool HUB_SplitShipments { get; set; }
        public DateTime HUB_Changed { get; set; }

        /// <summary>
        /// Leaves every property at its default, for callers that fill the hub themselves.
        /// </summary>
        public Hub()
        {
        }

        /// <summary>
        /// Fills the hub through Load, so any exception from a bad row escapes the constructor.
        /// </summary>
        public Hub(DataRow dr)
        {
            Load(dr);
        }

        /// <summary>
        /// Copies one hub row into this object, setting the inherited members OFF_Id, Id, Order,
        /// Name, Code and IsActive as well as the HUB_ properties.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            // These ids are unboxed directly, so the row must hold non-null int values for OFF_Id,
            // HUB_Id and HUB_COU_Id.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["HUB_Id"];
            HUB_COU_Id = (int)dr["HUB_COU_Id"];
            // The optional reference ids go through Util.CheckForNullInteger instead of a cast, so
            // a null in these columns goes to that helper rather than failing the unbox.
            HUB_TAX_Id = Util.CheckForNullInteger(dr["HUB_TAX_Id"]);
            HUB_HUB_Id_MainHub = Util.CheckForNullInteger(dr["HUB_HUB_Id_MainHub"]);
            HUB_SCO_Id = Util.CheckForNullInteger(dr["HUB_SCO_Id"]);
            HUB_REP_Id_Label = Util.CheckForNullInteger(dr["HUB_REP_Id_Label"]);
            HUB_REP_Id_FreightBill = Util.CheckForNullInteger(dr["HUB_REP_Id_FreightBill"]);
            HUB_REP_Id_SortLabel = Util.CheckForNullInteger(dr["HUB_REP_Id_SortLabel"]);
            HUB_REG_Id_AutoDispatch = Util.CheckForNullInteger(dr["HUB_REG_Id_AutoDispatch"]);
            HUB_USR_Id = Util.CheckForNullInteger(dr["HUB_USR_Id"]);
            // The column HUB_Order lands in the inherited Order property, not in a HUB_-prefixed
            // one.
            Order = (int)dr["HUB_Order"];
            HUB_SharingPoints = (int)dr["HUB_SharingPoints"];
            HUB_HandlingTimeMinutes = (int)dr["HUB_HandlingTimeMinutes"];
            // Unboxing needs an exact type match, so this column must come back as decimal; a
            // double or float value would throw here.
            HUB_ManualSplitSharingFactor = (decimal)dr["HUB_ManualSplitSharingFactor"];
            // The string casts keep a null reference if the row holds one, but a DBNull value
            // throws.
            Name = (string)dr["HUB_Name"];
            Code = (string)dr["HUB_Code"];
            HUB_Owner = (string)dr["HUB_Owner"];
            HUB_OwnerCode = (string)dr["HUB_OwnerCode"];
            HUB_ContactPerson = (string)dr["HUB_ContactPerson"];
            HUB_Phone = (string)dr["HUB_Phone"];
            HUB_Fax = (string)dr["HUB_Fax"];
            HUB_EmailAddress = (string)dr["HUB_EmailAddress"];
            HUB_ContactPerson2 = (string)dr["HUB_ContactPerson2"];
            HUB_Phone2 = (string)dr["HUB_Phone2"];
            HUB_Fax2 = (string)dr["HUB_Fax2"];
            HUB_EmailAddress2 = (string)dr["HUB_EmailAddress2"];
            HUB_AddrLine1 = (string)dr["HUB_AddrLine1"];
            HUB_AddrLine2 = (string)dr["HUB_AddrLine2"];
            HUB_AddrLine3 = (string)dr["HUB_AddrLine3"];
            HUB_Company = (string)dr["HUB_Company"];
            HUB_Street = (string)dr["HUB_Street"];
            HUB_StreetNo = (string)dr["HUB_StreetNo"];
            HUB_ZipCode = (string)dr["HUB_ZipCode"];
            HUB_City = (string)dr["HUB_City"];
            HUB_State = (string)dr["HUB_State"];
            HUB_LabelPrinter = (string)dr["HUB_LabelPrinter"];
            HUB_FreightBillPrinter = (string)dr["HUB_FreightBillPrinter"];
            HUB_SortLabelPrinter = (string)dr["HUB_SortLabelPrinter"];
            HUB_AssignmentListPrinter = (string)dr["HUB_AssignmentListPrinter"];
            HUB_NotificationEmailAddress = (string)dr["HUB_NotificationEmailAddress"];
            HUB_NotificationPhone = (string)dr["HUB_NotificationPhone"];
            HUB_SendArrivalNotificationsEmail = (bool)dr["HUB_SendArrivalNotificationsEmail"];
            HUB_SendArrivalNotificationsSMS = (bool)dr["HUB_SendArrivalNotificationsSMS"];
            HUB_SendDepartureNotificationsEmail = (bool)dr["HUB_SendDepartureNotificationsEmail"];
            HUB_SendDepartureNotificationsSMS = (bool)dr["HUB_SendDepartureNotificationsSMS"];
            HUB_MainHub = (bool)dr["HUB_MainHub"];
            HUB_ResourcePricing = (bool)dr["HUB_ResourcePricing"];
            HUB_UseManualSplitSharingFactor = (bool)dr["HUB_UseManualSplitSharingFactor"];
            HUB_SplitShipments = (bool)dr["HUB_SplitShipments"];
            // HUB_Active feeds the inherited IsActive flag.
            IsActive = (bool)dr["HUB_Active"];
            HUB_Changed = (DateTime)dr["HUB_Changed"];
        }

        /// <summary>
        /// Kept as the entry point used by the constructor; it adds nothing beyond
        /// LoadAsSearchResult.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }

    /// <summary>
    /// Cached image holding its raw bytes and pixel size.
    /// </summary>
    public class Image : CacheItemModelBase
    {
        public byte[] IMG_Data { get; set; }
        public int IMG_Width { get; set; }
        public int IMG_Height { get; set; }

        public Image()
        {
        }

        /// <summary>
        /// The office id comes in as an argument because the image row is not read for one.
        /// </summary>
        public Image(DataRow dr, int OFF_Id)
        {
            Load(dr, OFF_Id);
        }

        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            // The parameter shares its name with the inherited property, so "this." is needed;
            // without it the value would be assigned to the parameter and the property would stay
            // unset.
            this.OFF_Id = OFF_Id;
            Id = (int)dr["IMG_Id"];
            Name = (string)dr["IMG_Name"];
            // The cast does not copy, so IMG_Data refers to the same array object that the row
            // holds.
            IMG_Data = (byte[])dr["IMG_Data"];
            IMG_Width = (int)dr["IMG_Width"];
            IMG_Height = (int)dr["IMG_Height"];
        }

        /// <summary>
        /// Like Hub.Load, this just passes both arguments on to LoadAsSearchResult.
        /// </summary>
        public void Load(DataRow dr, int OFF_Id)
        {
            LoadAsSearchResult(dr, OFF_Id);
        }
    }

    /// <summary>
    /// Cached inter-company code with a code, a name, a description and an active flag.
    /// </summary>
    public class InterCompanyCode : CacheItemModelBase
    {
        public string ICC_Descr { get; set; }

        public InterCompanyCode()
        {
        }

        public InterCompanyCode(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // Every column here is cast directly, so a DBNull in any of them, including ICC_Descr,
            // throws.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["ICC_Id"];
            Code = (string)dr["ICC_Code"];
            Name = (string)dr["ICC_Name"];
            ICC_Descr = (string)dr["ICC_Descr"];
            IsActive = (bool)dr["ICC_Active"];
        }

        /// <summary>
        /// Shares the single loading path with the search-result load.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
