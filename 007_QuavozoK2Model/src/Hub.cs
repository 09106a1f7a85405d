/*
 * Holds one hub row from a DataRow together with its opening-hours entries. LoadAsSearchResult
 * fills the ids, code, names, owner fields, active flag, order and IsDefault. Load runs it first,
 * then reads every other column and empties the opening-hours list. Callers then attach opening
 * hours one row at a time with AddHubOpeningHours, so those calls must follow Load, or the next
 * Load discards them.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class Hub : ModelBase
 {
  public int HUB_Id { get; set; }
  public int HUB_COU_Id { get; set; }
  public int HUB_TAX_Id { get; set; }
  public int HUB_IOS_Id { get; set; }
  public int HUB_USR_Id { get; set; }
  public int HUB_HUB_Id_MainHub { get; set; }
  public int HUB_SCO_Id { get; set; }
  public int HUB_REP_Id_Label { get; set; }
  public int HUB_REP_Id_FreightBill { get; set; }
  public int HUB_REG_Id_AutoDispatch { get; set; }
  public int HUB_Order { get; set; }

  public bool HUB_AvailInternet { get; set; }
  public int HUB_SharingPoints { get; set; }
  public int HUB_HandlingTimeMinutes { get; set; }
  public decimal HUB_ManualSplitSharingFactor { get; set; }
  public string HUB_Name { get; set; }
  public string HUB_Code { get; set; }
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
  public string HUB_Username { get; set; }
  public string HUB_Password { get; set; }
  public string HUB_Text { get; set; }
  public string HUB_LabelPrinter { get; set; }
  public string HUB_FreightBillPrinter { get; set; }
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

  public bool HUB_Active { get; set; }
  public bool HUB_Default { get; set; }

  /// <summary>
  /// Initialized at declaration, so it exists before any Load. AddHubOpeningHours fills it and Load
  /// clears it.
  /// </summary>
  private List<HubOpeningHours> _hohModels = new List<HubOpeningHours>();
  /// <summary>
  /// This property has only a getter, so callers cannot replace the list. They do receive the same
  /// instance, though, so adding or removing through it changes the hub's own list.
  /// </summary>
  public List<HubOpeningHours> HubOpeningHours { get { return _hohModels; } }

  public Hub()
  {
   // Every string starts as string.Empty, so none is null before Load. Ints keep 0.
   HUB_Name = string.Empty;
   HUB_Code = string.Empty;
   HUB_Owner = string.Empty;
   HUB_OwnerCode = string.Empty;
   HUB_ContactPerson = string.Empty;
   HUB_Phone = string.Empty;
   HUB_Fax = string.Empty;
   HUB_EmailAddress = string.Empty;
   HUB_ContactPerson2 = string.Empty;
   HUB_Phone2 = string.Empty;
   HUB_Fax2 = string.Empty;
   HUB_EmailAddress2 = string.Empty;
   HUB_AddrLine1 = string.Empty;
   HUB_AddrLine2 = string.Empty;
   HUB_AddrLine3 = string.Empty;
   HUB_Company = string.Empty;
   HUB_Street = string.Empty;
   HUB_StreetNo = string.Empty;
   HUB_ZipCode = string.Empty;
   HUB_City = string.Empty;
   HUB_State = string.Empty;
   HUB_Username = string.Empty;
   HUB_Password = string.Empty;
   HUB_Text = string.Empty;
   HUB_LabelPrinter = string.Empty;
   HUB_FreightBillPrinter = string.Empty;
   HUB_NotificationEmailAddress = string.Empty;
   HUB_NotificationPhone = string.Empty;
   // These are the only two bools that start true; every other flag starts false.
   HUB_SplitShipments = true;
   HUB_Active = true;
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   // Reads only the columns a search list needs. Load calls this first, so full-detail rows must
   // carry these columns too.
   this.OFF_Id = (int) dr["OFF_Id"];
   this.HUB_Id = (int) dr["HUB_Id"];
   this.HUB_Code = (string) dr["HUB_Code"];
   // ToString on DBNull gives an empty string, so these three fields tolerate nulls here. HUB_Code
   // above uses a cast that would throw.
   this.HUB_Name = dr["HUB_Name"].ToString();
   this.HUB_Owner = dr["HUB_Owner"].ToString();
   this.HUB_OwnerCode = dr["HUB_OwnerCode"].ToString();
   this.HUB_Active = (bool) dr["HUB_Active"];
   this.IsDefault = (bool) dr["HUB_Default"];
   HUB_Order = (int) dr["HUB_Order"];
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
   this.HUB_COU_Id = (int) dr["HUB_COU_Id"];
   // Optional keys go through Util.CheckForNullInteger. HUB_COU_Id above is a plain cast, so it
   // must be a non-null int.
   this.HUB_TAX_Id = Util.CheckForNullInteger(dr["HUB_TAX_Id"]);
   this.HUB_IOS_Id = Util.CheckForNullInteger(dr["HUB_IOS_Id"]);
   this.HUB_USR_Id = Util.CheckForNullInteger(dr["HUB_USR_Id"]);
   this.HUB_HUB_Id_MainHub = Util.CheckForNullInteger(dr["HUB_HUB_Id_MainHub"]);
   this.HUB_SCO_Id = Util.CheckForNullInteger(dr["HUB_SCO_Id"]);
   this.HUB_REP_Id_Label = Util.CheckForNullInteger(dr["HUB_REP_Id_Label"]);
   this.HUB_REP_Id_FreightBill = Util.CheckForNullInteger(dr["HUB_REP_Id_FreightBill"]);
   this.HUB_REG_Id_AutoDispatch = Util.CheckForNullInteger(dr["HUB_REG_Id_AutoDispatch"]);
   this.HUB_AvailInternet = (bool) dr["HUB_AvailInternet"];
   // Unboxing needs the exact stored type. An (int) cast on a column boxed as long, or the decimal
   // cast below on a double, throws InvalidCastException.
   this.HUB_SharingPoints = (int) dr["HUB_SharingPoints"];
   this.HUB_HandlingTimeMinutes = (int) dr["HUB_HandlingTimeMinutes"];
   this.HUB_ManualSplitSharingFactor = (decimal) dr["HUB_ManualSplitSharingFactor"];
   // Name, code and owner fields are read again with casts. In a full load, a DBNull in them
   // therefore throws even though the search path accepted it.
   this.HUB_Name = (string) dr["HUB_Name"];
   this.HUB_Code = (string) dr["HUB_Code"];
   this.HUB_Owner = (string) dr["HUB_Owner"];
   this.HUB_OwnerCode = (string) dr["HUB_OwnerCode"];
   this.HUB_ContactPerson = (string) dr["HUB_ContactPerson"];
   this.HUB_Phone = (string) dr["HUB_Phone"];
   this.HUB_Fax = (string) dr["HUB_Fax"];
   this.HUB_EmailAddress = (string) dr["HUB_EmailAddress"];
   this.HUB_ContactPerson2 = (string) dr["HUB_ContactPerson2"];
   this.HUB_Phone2 = (string) dr["HUB_Phone2"];
   this.HUB_Fax2 = (string) dr["HUB_Fax2"];
   this.HUB_EmailAddress2 = (string) dr["HUB_EmailAddress2"];
   this.HUB_AddrLine1 = (string) dr["HUB_AddrLine1"];
   this.HUB_AddrLine2 = (string) dr["HUB_AddrLine2"];
   this.HUB_AddrLine3 = (string) dr["HUB_AddrLine3"];
   this.HUB_Company = (string) dr["HUB_Company"];
   this.HUB_Street = (string) dr["HUB_Street"];
   this.HUB_StreetNo = (string) dr["HUB_StreetNo"];
   this.HUB_ZipCode = (string) dr["HUB_ZipCode"];
   this.HUB_City = (string) dr["HUB_City"];
   this.HUB_State = (string) dr["HUB_State"];
   this.HUB_Username = (string) dr["HUB_Username"];
   this.HUB_Password = (string) dr["HUB_Password"];
   this.HUB_Text = (string) dr["HUB_Text"];
   this.HUB_LabelPrinter = (string) dr["HUB_LabelPrinter"];
   this.HUB_FreightBillPrinter = (string) dr["HUB_FreightBillPrinter"];
   this.HUB_NotificationEmailAddress = (string) dr["HUB_NotificationEmailAddress"];
   this.HUB_NotificationPhone = (string) dr["HUB_NotificationPhone"];
   this.HUB_SendArrivalNotificationsEmail = (bool) dr["HUB_SendArrivalNotificationsEmail"];
   this.HUB_SendArrivalNotificationsSMS = (bool) dr["HUB_SendArrivalNotificationsSMS"];
   this.HUB_SendDepartureNotificationsEmail = (bool) dr["HUB_SendDepartureNotificationsEmail"];
   this.HUB_SendDepartureNotificationsSMS = (bool) dr["HUB_SendDepartureNotificationsSMS"];
   // HUB_MainHub is the only bool here not read by a direct cast, which would throw on DBNull.
   this.HUB_MainHub = Util.CheckForNullBool(dr["HUB_MainHub"]);
   this.HUB_ResourcePricing = (bool) dr["HUB_ResourcePricing"];
   this.HUB_UseManualSplitSharingFactor = (bool) dr["HUB_UseManualSplitSharingFactor"];
   this.HUB_SplitShipments = (bool) dr["HUB_SplitShipments"];
   // HUB_Active and IsDefault were already set by LoadAsSearchResult. HUB_Default gets the same
   // column value that IsDefault received.
   this.HUB_Active = (bool) dr["HUB_Active"];
   this.HUB_Default = (bool) dr["HUB_Default"];

   // Runs last, so a hub object reused for another row keeps no entries from the previous hub.
   _hohModels.Clear();
  }

  /// <summary>
  /// Maps one opening-hours row into a new HubOpeningHours and appends it. There is no check on hub
  /// id or duplicates, so callers must pass only this hub's rows, once each.
  /// </summary>
  public void AddHubOpeningHours(DataRow dr)
  {
   HubOpeningHours hoh = new HubOpeningHours();
   hoh.Load(dr);
   _hohModels.Add(hoh);
  }
 }
}
