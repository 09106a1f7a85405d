/*
 * Wraps a cached hub record so it can be bound and edited, looks hubs up in the cache, and works
 * out a hub's opening hours for a given date. The Id, Order, Name, Code and Active values are kept
 * in members of the CacheItem base, while every other hub field is read from and written to the
 * `_model` instance. Each setter raises a change notification only when the new value differs.
 * `Load` copies a cache model in through these setters. `GetOpeningHours` reads this hub's
 * opening-hour entries from the cache and merges them field by field into one new result, so the
 * cached entries themselves are never changed.
 */
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Model.Tables;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// This CacheItem is used to hold Hubs. It also includes the GetData routine to
    /// fetch the requested items from the cache for a client.
    /// </summary>
    public class Hub : ImplementationV2.CacheItem<Model.Cache.Hub>
    {
        #region Properties

        /// <summary>
        /// Backed by the base `Id` member, not by `_model`, so the hub id and the base cache id are
        /// always the same value. The notification uses the name "HUB_Id", which is what bindings
        /// to this property listen for.
        /// </summary>
        public Int32 HUB_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("HUB_Id");
                }
            }
        }

        /// <summary>
        /// This is the first of the properties that read and write `_model` directly. Each of them
        /// follows the same rule: assigning the current value does nothing, and any other value
        /// updates `_model` and then raises `OnPropertyChanged` with the property's own name.
        /// </summary>
        public Int32 HUB_COU_Id
        {
            get { return _model.HUB_COU_Id; }
            set
            {
                if (_model.HUB_COU_Id != value)
                {
                    _model.HUB_COU_Id = value;
                    OnPropertyChanged("HUB_COU_Id");
                }
            }
        }

        public Int32 HUB_TAX_Id
        {
            get { return _model.HUB_TAX_Id; }
            set
            {
                if (_model.HUB_TAX_Id != value)
                {
                    _model.HUB_TAX_Id = value;
                    OnPropertyChanged("HUB_TAX_Id");
                }
            }
        }

        /// <summary>
        /// This reference to a main hub and the `HUB_MainHub` flag further down are stored
        /// independently. Nothing in this class keeps them consistent with each other.
        /// </summary>
        public Int32 HUB_HUB_Id_MainHub
        {
            get { return _model.HUB_HUB_Id_MainHub; }
            set
            {
                if (_model.HUB_HUB_Id_MainHub != value)
                {
                    _model.HUB_HUB_Id_MainHub = value;
                    OnPropertyChanged("HUB_HUB_Id_MainHub");
                }
            }
        }

        public Int32 HUB_SCO_Id
        {
            get { return _model.HUB_SCO_Id; }
            set
            {
                if (_model.HUB_SCO_Id != value)
                {
                    _model.HUB_SCO_Id = value;
                    OnPropertyChanged("HUB_SCO_Id");
                }
            }
        }

        public Int32 HUB_REP_Id_Label
        {
            get { return _model.HUB_REP_Id_Label; }
            set
            {
                if (_model.HUB_REP_Id_Label != value)
                {
                    _model.HUB_REP_Id_Label = value;
                    OnPropertyChanged("HUB_REP_Id_Label");
                }
            }
        }

        public Int32 HUB_REP_Id_FreightBill
        {
            get { return _model.HUB_REP_Id_FreightBill; }
            set
            {
                if (_model.HUB_REP_Id_FreightBill != value)
                {
                    _model.HUB_REP_Id_FreightBill = value;
                    OnPropertyChanged("HUB_REP_Id_FreightBill");
                }
            }
        }

        public Int32 HUB_REP_Id_SortLabel
        {
            get { return _model.HUB_REP_Id_SortLabel; }
            set
            {
                if (_model.HUB_REP_Id_SortLabel != value)
                {
                    _model.HUB_REP_Id_SortLabel = value;
                    OnPropertyChanged("HUB_REP_Id_SortLabel");
                }
            }
        }

        public Int32 HUB_REG_Id_AutoDispatch
        {
            get { return _model.HUB_REG_Id_AutoDispatch; }
            set
            {
                if (_model.HUB_REG_Id_AutoDispatch != value)
                {
                    _model.HUB_REG_Id_AutoDispatch = value;
                    OnPropertyChanged("HUB_REG_Id_AutoDispatch");
                }
            }
        }

        public Int32 HUB_USR_Id
        {
            get { return _model.HUB_USR_Id; }
            set
            {
                if (_model.HUB_USR_Id != value)
                {
                    _model.HUB_USR_Id = value;
                    OnPropertyChanged("HUB_USR_Id");
                }
            }
        }

        /// <summary>
        /// Backed by the base `Order` member rather than `_model`, like `HUB_Id`. `Load` fills it
        /// from `model.Order`.
        /// </summary>
        public Int32 HUB_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("HUB_Order");
                }
            }
        }

        public Int32 HUB_SharingPoints
        {
            get { return _model.HUB_SharingPoints; }
            set
            {
                if (_model.HUB_SharingPoints != value)
                {
                    _model.HUB_SharingPoints = value;
                    OnPropertyChanged("HUB_SharingPoints");
                }
            }
        }

        public Int32 HUB_HandlingTimeMinutes
        {
            get { return _model.HUB_HandlingTimeMinutes; }
            set
            {
                if (_model.HUB_HandlingTimeMinutes != value)
                {
                    _model.HUB_HandlingTimeMinutes = value;
                    OnPropertyChanged("HUB_HandlingTimeMinutes");
                }
            }
        }

        /// <summary>
        /// Decimal equality compares numeric value, not scale. Setting 1.50 when 1.5 is stored
        /// therefore counts as no change: no notification is raised and the stored value keeps its
        /// old scale.
        /// </summary>
        public Decimal HUB_ManualSplitSharingFactor
        {
            get { return _model.HUB_ManualSplitSharingFactor; }
            set
            {
                if (_model.HUB_ManualSplitSharingFactor != value)
                {
                    _model.HUB_ManualSplitSharingFactor = value;
                    OnPropertyChanged("HUB_ManualSplitSharingFactor");
                }
            }
        }

        /// <summary>
        /// Backed by the base `Name` member. `Load` fills it from `model.Name` rather than from a
        /// HUB-prefixed model field.
        /// </summary>
        public String HUB_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("HUB_Name");
                }
            }
        }

        /// <summary>
        /// Backed by the base `Code` member and filled from `model.Code` in `Load`.
        /// </summary>
        public String HUB_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("HUB_Code");
                }
            }
        }

        /// <summary>
        /// String `!=` compares contents, so assigning an equal string raises no notification. Null
        /// and empty are different values here, so switching between them does notify.
        /// </summary>
        public String HUB_Owner
        {
            get { return _model.HUB_Owner; }
            set
            {
                if (_model.HUB_Owner != value)
                {
                    _model.HUB_Owner = value;
                    OnPropertyChanged("HUB_Owner");
                }
            }
        }

        public String HUB_OwnerCode
        {
            get { return _model.HUB_OwnerCode; }
            set
            {
                if (_model.HUB_OwnerCode != value)
                {
                    _model.HUB_OwnerCode = value;
                    OnPropertyChanged("HUB_OwnerCode");
                }
            }
        }

        public String HUB_ContactPerson
        {
            get { return _model.HUB_ContactPerson; }
            set
            {
                if (_model.HUB_ContactPerson != value)
                {
                    _model.HUB_ContactPerson = value;
                    OnPropertyChanged("HUB_ContactPerson");
                }
            }
        }

        public String HUB_Phone
        {
            get { return _model.HUB_Phone; }
            set
            {
                if (_model.HUB_Phone != value)
                {
                    _model.HUB_Phone = value;
                    OnPropertyChanged("HUB_Phone");
                }
            }
        }

        public String HUB_Fax
        {
            get { return _model.HUB_Fax; }
            set
            {
                if (_model.HUB_Fax != value)
                {
                    _model.HUB_Fax = value;
                    OnPropertyChanged("HUB_Fax");
                }
            }
        }

        public String HUB_EmailAddress
        {
            get { return _model.HUB_EmailAddress; }
            set
            {
                if (_model.HUB_EmailAddress != value)
                {
                    _model.HUB_EmailAddress = value;
                    OnPropertyChanged("HUB_EmailAddress");
                }
            }
        }

        public String HUB_ContactPerson2
        {
            get { return _model.HUB_ContactPerson2; }
            set
            {
                if (_model.HUB_ContactPerson2 != value)
                {
                    _model.HUB_ContactPerson2 = value;
                    OnPropertyChanged("HUB_ContactPerson2");
                }
            }
        }

        public String HUB_Phone2
        {
            get { return _model.HUB_Phone2; }
            set
            {
                if (_model.HUB_Phone2 != value)
                {
                    _model.HUB_Phone2 = value;
                    OnPropertyChanged("HUB_Phone2");
                }
            }
        }

        public String HUB_Fax2
        {
            get { return _model.HUB_Fax2; }
            set
            {
                if (_model.HUB_Fax2 != value)
                {
                    _model.HUB_Fax2 = value;
                    OnPropertyChanged("HUB_Fax2");
                }
            }
        }

        public String HUB_EmailAddress2
        {
            get { return _model.HUB_EmailAddress2; }
            set
            {
                if (_model.HUB_EmailAddress2 != value)
                {
                    _model.HUB_EmailAddress2 = value;
                    OnPropertyChanged("HUB_EmailAddress2");
                }
            }
        }

        public String HUB_AddrLine1
        {
            get { return _model.HUB_AddrLine1; }
            set
            {
                if (_model.HUB_AddrLine1 != value)
                {
                    _model.HUB_AddrLine1 = value;
                    OnPropertyChanged("HUB_AddrLine1");
                }
            }
        }

        public String HUB_AddrLine2
        {
            get { return _model.HUB_AddrLine2; }
            set
            {
                if (_model.HUB_AddrLine2 != value)
                {
                    _model.HUB_AddrLine2 = value;
                    OnPropertyChanged("HUB_AddrLine2");
                }
            }
        }

        public String HUB_AddrLine3
        {
            get { return _model.HUB_AddrLine3; }
            set
            {
                if (_model.HUB_AddrLine3 != value)
                {
                    _model.HUB_AddrLine3 = value;
                    OnPropertyChanged("HUB_AddrLine3");
                }
            }
        }

        public String HUB_Company
        {
            get { return _model.HUB_Company; }
            set
            {
                if (_model.HUB_Company != value)
                {
                    _model.HUB_Company = value;
                    OnPropertyChanged("HUB_Company");
                }
            }
        }

        public String HUB_Street
        {
            get { return _model.HUB_Street; }
            set
            {
                if (_model.HUB_Street != value)
                {
                    _model.HUB_Street = value;
                    OnPropertyChanged("HUB_Street");
                }
            }
        }

        public String HUB_StreetNo
        {
            get { return _model.HUB_StreetNo; }
            set
            {
                if (_model.HUB_StreetNo != value)
                {
                    _model.HUB_StreetNo = value;
                    OnPropertyChanged("HUB_StreetNo");
                }
            }
        }

        public String HUB_ZipCode
        {
            get { return _model.HUB_ZipCode; }
            set
            {
                if (_model.HUB_ZipCode != value)
                {
                    _model.HUB_ZipCode = value;
                    OnPropertyChanged("HUB_ZipCode");
                }
            }
        }

        public String HUB_City
        {
            get { return _model.HUB_City; }
            set
            {
                if (_model.HUB_City != value)
                {
                    _model.HUB_City = value;
                    OnPropertyChanged("HUB_City");
                }
            }
        }

        public String HUB_State
        {
            get { return _model.HUB_State; }
            set
            {
                if (_model.HUB_State != value)
                {
                    _model.HUB_State = value;
                    OnPropertyChanged("HUB_State");
                }
            }
        }

        public String HUB_LabelPrinter
        {
            get { return _model.HUB_LabelPrinter; }
            set
            {
                if (_model.HUB_LabelPrinter != value)
                {
                    _model.HUB_LabelPrinter = value;
                    OnPropertyChanged("HUB_LabelPrinter");
                }
            }
        }

        public String HUB_FreightBillPrinter
        {
            get { return _model.HUB_FreightBillPrinter; }
            set
            {
                if (_model.HUB_FreightBillPrinter != value)
                {
                    _model.HUB_FreightBillPrinter = value;
                    OnPropertyChanged("HUB_FreightBillPrinter");
                }
            }
        }

        public String HUB_SortLabelPrinter
        {
            get { return _model.HUB_SortLabelPrinter; }
            set
            {
                if (_model.HUB_SortLabelPrinter != value)
                {
                    _model.HUB_SortLabelPrinter = value;
                    OnPropertyChanged("HUB_SortLabelPrinter");
                }
            }
        }

        public String HUB_AssignmentListPrinter
        {
            get { return _model.HUB_AssignmentListPrinter; }
            set
            {
                if (_model.HUB_AssignmentListPrinter != value)
                {
                    _model.HUB_AssignmentListPrinter = value;
                    OnPropertyChanged("HUB_AssignmentListPrinter");
                }
            }
        }

        public String HUB_NotificationEmailAddress
        {
            get { return _model.HUB_NotificationEmailAddress; }
            set
            {
                if (_model.HUB_NotificationEmailAddress != value)
                {
                    _model.HUB_NotificationEmailAddress = value;
                    OnPropertyChanged("HUB_NotificationEmailAddress");
                }
            }
        }

        public String HUB_NotificationPhone
        {
            get { return _model.HUB_NotificationPhone; }
            set
            {
                if (_model.HUB_NotificationPhone != value)
                {
                    _model.HUB_NotificationPhone = value;
                    OnPropertyChanged("HUB_NotificationPhone");
                }
            }
        }

        public Boolean HUB_SendArrivalNotificationsEmail
        {
            get { return _model.HUB_SendArrivalNotificationsEmail; }
            set
            {
                if (_model.HUB_SendArrivalNotificationsEmail != value)
                {
                    _model.HUB_SendArrivalNotificationsEmail = value;
                    OnPropertyChanged("HUB_SendArrivalNotificationsEmail");
                }
            }
        }

        public Boolean HUB_SendArrivalNotificationsSMS
        {
            get { return _model.HUB_SendArrivalNotificationsSMS; }
            set
            {
                if (_model.HUB_SendArrivalNotificationsSMS != value)
                {
                    _model.HUB_SendArrivalNotificationsSMS = value;
                    OnPropertyChanged("HUB_SendArrivalNotificationsSMS");
                }
            }
        }

        public Boolean HUB_SendDepartureNotificationsEmail
        {
            get { return _model.HUB_SendDepartureNotificationsEmail; }
            set
            {
                if (_model.HUB_SendDepartureNotificationsEmail != value)
                {
                    _model.HUB_SendDepartureNotificationsEmail = value;
                    OnPropertyChanged("HUB_SendDepartureNotificationsEmail");
                }
            }
        }

        public Boolean HUB_SendDepartureNotificationsSMS
        {
            get { return _model.HUB_SendDepartureNotificationsSMS; }
            set
            {
                if (_model.HUB_SendDepartureNotificationsSMS != value)
                {
                    _model.HUB_SendDepartureNotificationsSMS = value;
                    OnPropertyChanged("HUB_SendDepartureNotificationsSMS");
                }
            }
        }

        public Boolean HUB_MainHub
        {
            get { return _model.HUB_MainHub; }
            set
            {
                if (_model.HUB_MainHub != value)
                {
                    _model.HUB_MainHub = value;
                    OnPropertyChanged("HUB_MainHub");
                }
            }
        }

        public Boolean HUB_ResourcePricing
        {
            get { return _model.HUB_ResourcePricing; }
            set
            {
                if (_model.HUB_ResourcePricing != value)
                {
                    _model.HUB_ResourcePricing = value;
                    OnPropertyChanged("HUB_ResourcePricing");
                }
            }
        }

        public Boolean HUB_UseManualSplitSharingFactor
        {
            get { return _model.HUB_UseManualSplitSharingFactor; }
            set
            {
                if (_model.HUB_UseManualSplitSharingFactor != value)
                {
                    _model.HUB_UseManualSplitSharingFactor = value;
                    OnPropertyChanged("HUB_UseManualSplitSharingFactor");
                }
            }
        }

        public Boolean HUB_SplitShipments
        {
            get { return _model.HUB_SplitShipments; }
            set
            {
                if (_model.HUB_SplitShipments != value)
                {
                    _model.HUB_SplitShipments = value;
                    OnPropertyChanged("HUB_SplitShipments");
                }
            }
        }

        /// <summary>
        /// Backed by the base `Active` member. `Load` fills it from the model's `IsActive`, so the
        /// cache's active flag and this property always match after a load.
        /// </summary>
        public Boolean HUB_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("HUB_Active");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. A value with the same ticks but a different Kind
        /// is treated as unchanged and is not stored.
        /// </summary>
        public DateTime HUB_Changed
        {
            get { return _model.HUB_Changed; }
            set
            {
                if (_model.HUB_Changed != value)
                {
                    _model.HUB_Changed = value;
                    OnPropertyChanged("HUB_Changed");
                }
            }
        }
        #endregion

        /// <summary>
        /// This routine get the required property values from the cache.
        /// </summary>
        /// <param name="OFF_Id">The Office Id</param>
        /// <param name="parentIds">not used</param>
        /// <param name="ids">List of ids to fetch</param>
        /// <returns>The hubs found in the cache</returns>
        public override List<ResultContainer> GetData(Int32 OFF_Id, List<Int32> parentIds, List<Int32> ids)
        {
            // Only the office id and the requested ids are passed to the cache lookup. `parentIds`
            // is not used here, so hubs are not filtered by any parent.
            return _cache.GetHubs(OFF_Id, ids);
        }

        /// <summary>
        /// This routine assigns all the member values from the model.
        /// </summary>
        /// <param name="model">The model holding the values to assign</param>
        public override void Load(Model.Cache.Hub model)
        {
            // The office id is assigned directly rather than through a HUB-prefixed property, so
            // no change notification is raised for it here.
            OFF_Id = model.OFF_Id;
            // The model's generic `Id` feeds `HUB_Id`, which writes the base `Id`. Every later
            // assignment goes through a setter, so each value that differs from the current one
            // raises its own notification during the load.
            HUB_Id = model.Id;
            HUB_COU_Id = model.HUB_COU_Id;
            HUB_TAX_Id = model.HUB_TAX_Id;
            HUB_HUB_Id_MainHub = model.HUB_HUB_Id_MainHub;
            HUB_SCO_Id = model.HUB_SCO_Id;
            HUB_REP_Id_Label = model.HUB_REP_Id_Label;
            HUB_REP_Id_FreightBill = model.HUB_REP_Id_FreightBill;
            HUB_REP_Id_SortLabel = model.HUB_REP_Id_SortLabel;
            HUB_REG_Id_AutoDispatch = model.HUB_REG_Id_AutoDispatch;
            HUB_USR_Id = model.HUB_USR_Id;
            // The model's `Order`, `Name`, `Code` and `IsActive` map onto the base-backed
            // properties. All remaining fields map one-to-one onto the same-named HUB fields.
            HUB_Order = model.Order;
            HUB_SharingPoints = model.HUB_SharingPoints;
            HUB_HandlingTimeMinutes = model.HUB_HandlingTimeMinutes;
            HUB_ManualSplitSharingFactor = model.HUB_ManualSplitSharingFactor;
            HUB_Name = model.Name;
            HUB_Code = model.Code;
            HUB_Owner = model.HUB_Owner;
            HUB_OwnerCode = model.HUB_OwnerCode;
            HUB_ContactPerson = model.HUB_ContactPerson;
            HUB_Phone = model.HUB_Phone;
            HUB_Fax = model.HUB_Fax;
            HUB_EmailAddress = model.HUB_EmailAddress;
            HUB_ContactPerson2 = model.HUB_ContactPerson2;
            HUB_Phone2 = model.HUB_Phone2;
            HUB_Fax2 = model.HUB_Fax2;
            HUB_EmailAddress2 = model.HUB_EmailAddress2;
            HUB_AddrLine1 = model.HUB_AddrLine1;
            HUB_AddrLine2 = model.HUB_AddrLine2;
            HUB_AddrLine3 = model.HUB_AddrLine3;
            HUB_Company = model.HUB_Company;
            HUB_Street = model.HUB_Street;
            HUB_StreetNo = model.HUB_StreetNo;
            HUB_ZipCode = model.HUB_ZipCode;
            HUB_City = model.HUB_City;
            HUB_State = model.HUB_State;
            HUB_LabelPrinter = model.HUB_LabelPrinter;
            HUB_FreightBillPrinter = model.HUB_FreightBillPrinter;
            HUB_SortLabelPrinter = model.HUB_SortLabelPrinter;
            HUB_AssignmentListPrinter = model.HUB_AssignmentListPrinter;
            HUB_NotificationEmailAddress = model.HUB_NotificationEmailAddress;
            HUB_NotificationPhone = model.HUB_NotificationPhone;
            HUB_SendArrivalNotificationsEmail = model.HUB_SendArrivalNotificationsEmail;
            HUB_SendArrivalNotificationsSMS = model.HUB_SendArrivalNotificationsSMS;
            HUB_SendDepartureNotificationsEmail = model.HUB_SendDepartureNotificationsEmail;
            HUB_SendDepartureNotificationsSMS = model.HUB_SendDepartureNotificationsSMS;
            HUB_MainHub = model.HUB_MainHub;
            HUB_ResourcePricing = model.HUB_ResourcePricing;
            HUB_UseManualSplitSharingFactor = model.HUB_UseManualSplitSharingFactor;
            HUB_SplitShipments = model.HUB_SplitShipments;
            // The property name and the model field name differ here: `IsActive` on the model
            // becomes `HUB_Active`, which stores into the base `Active`.
            HUB_Active = model.IsActive;
            HUB_Changed = model.HUB_Changed;
        }

        /// <summary>
        /// Copies the values from Source into Target member fields that are not yet set in the target
        /// </summary>
        /// <param name="source">The opening hours to copy from</param>
        /// <param name="target">The opening hours to fill in</param>
        private void SetOpeningHours(HubOpeningHours source, HubOpeningHours target)
        {
            // Each of the four times is copied only when the source has a value and the target is
            // still empty, so the first caller to fill a field wins. For example, if the target
            // already has Open 08:00 and the source has Open 07:00 and Close 17:00, the result is
            // Open 08:00 and Close 17:00. Only the target is written to.
            if (source.HOH_Open.HasValue)
            {
                if (!target.HOH_Open.HasValue)
                {
                    target.HOH_Open = source.HOH_Open;
                }
            }
            if (source.HOH_Close.HasValue)
            {
                if (!target.HOH_Close.HasValue)
                {
                    target.HOH_Close = source.HOH_Close;
                }
            }
            if (source.HOH_LunchStart.HasValue)
            {
                if (!target.HOH_LunchStart.HasValue)
                {
                    target.HOH_LunchStart = source.HOH_LunchStart;
                }
            }
            if (source.HOH_LunchEnd.HasValue)
            {
                if (!target.HOH_LunchEnd.HasValue)
                {
                    target.HOH_LunchEnd = source.HOH_LunchEnd;
                }
            }
        }

        /// <summary>
        /// Extracts the opening hours for the hub
        /// </summary>
        /// <param name="d">The date to get the opening hours for</param>
        /// <param name="offTime">Whether off-time opening hours take precedence</param>
        /// <returns>The combined opening hours</returns>
        public HubOpeningHours GetOpeningHours(DateTime d, Boolean offTime)
        {
            // All opening-hour entries for this office and hub come from the cache. The later
            // loops only read them, and all merging goes into the new `openingHours` object.
            List<HubOpeningHours> hubOpeningHours = Cache.HubOpeningHours.GetAll(OFF_Id, HUB_Id);
            // This initial value is always replaced, because the switch below covers all seven
            // `DayOfWeek` values.
            WDY_WeekDay dayOfWeek = new WDY_WeekDay();
            HubOpeningHours openingHours = new HubOpeningHours();

            // Only the weekday of `d` is used. The date itself and the time of day play no part in
            // selecting entries.
            switch (d.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    dayOfWeek = WDY_WeekDay.Monday;
                    break;
                case DayOfWeek.Tuesday:
                    dayOfWeek = WDY_WeekDay.Tuesday;
                    break;
                case DayOfWeek.Wednesday:
                    dayOfWeek = WDY_WeekDay.Wednesday;
                    break;
                case DayOfWeek.Thursday:
                    dayOfWeek = WDY_WeekDay.Thursday;
                    break;
                case DayOfWeek.Friday:
                    dayOfWeek = WDY_WeekDay.Friday;
                    break;
                case DayOfWeek.Saturday:
                    dayOfWeek = WDY_WeekDay.Saturday;
                    break;
                case DayOfWeek.Sunday:
                    dayOfWeek = WDY_WeekDay.Sunday;
                    break;
            }

            // Because `SetOpeningHours` never overwrites a field that is already set, the order of
            // the loops sets the precedence per field: off-time entries for this weekday first,
            // then general off-time entries, then standard weekday entries, then general standard
            // entries. When `offTime` is false, off-time entries are skipped entirely.
            if (offTime)
            { 
                // Find day specific off-time opening hours
                foreach (HubOpeningHours item in hubOpeningHours)
                {
                    // Off-time entries tied to this weekday run first, so their values beat every
                    // other source. When several entries match, the one earlier in the cached list
                    // wins for each field.
                    if (item.HOH_OffTime && item.HOH_WDY_Id.HasValue && item.HOH_WDY_Id == dayOfWeek)
                        SetOpeningHours(item, openingHours);
                }

                // Find general off-time opening hours
                foreach (HubOpeningHours item in hubOpeningHours)
                {
                    // General off-time entries have no weekday. They only fill fields that the
                    // weekday-specific off-time entries left empty.
                    if (item.HOH_OffTime && item.HOH_WDY_Id.HasValue == false)
                        SetOpeningHours(item, openingHours);
                }
            }

            // Find day specific standard opening hours
            foreach (HubOpeningHours item in hubOpeningHours)
            {
                // Standard entries for this weekday fill whatever is still empty. When `offTime`
                // is true these only add fields, for example Close 17:00 when the off-time entry
                // gave just Open 10:00.
                if (!item.HOH_OffTime && item.HOH_WDY_Id.HasValue && item.HOH_WDY_Id == dayOfWeek)
                    SetOpeningHours(item, openingHours);
            }

            // Find general standard opening hours
            foreach (HubOpeningHours item in hubOpeningHours)
            {
                // General standard entries are the last fallback. For example, with `offTime`
                // false, a Monday entry with Open 09:00 and a general entry with Open 08:00 and
                // Lunch 12:00–13:00 give Open 09:00 and Lunch 12:00–13:00.
                if (!item.HOH_OffTime && item.HOH_WDY_Id.HasValue == false)
                    SetOpeningHours(item, openingHours);
            }

            // Any field that no matching entry supplied stays null. With no entries at all, all
            // four times are null.
            return openingHours;
        }
    }
}
