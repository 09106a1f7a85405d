/*
 * Spreads one refresh message across the in-memory caches so that entries touched by a data change
 * are marked dirty or cleared. The message's DataType first picks a cache from the Caches
 * dictionary, which gets the office id, record id, parent id and delete flag exactly as the
 * message carries them. A switch on the same DataType then reaches further caches tied to that
 * type. Those calls put the record id either in the second argument or in the third, which is the
 * slot the first call fills with ParentId, and pass 0 in the other; some pass 0 in both. A few
 * cases first read a cached record to find a related id, one loops over the office's service
 * types, and a few clear whole caches instead of marking entries.
 */
using Quavozo.K2.Common.CacheItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Model;
using Quavozo.K2.ServerProxy;
using Quavozo.Utility;

namespace Quavozo.K2.Common
{
    public partial class Cache
    {
        #region SetCacheDataDirty

        /// <summary>
        /// Runs in two stages that do not depend on each other. The dictionary step runs only when
        /// Caches has an entry for the message's DataType. The switch runs in every case, but does
        /// nothing for a type it does not list, because it has no default branch. So a type can get
        /// the first stage, the second, both or neither. A null message throws
        /// NullReferenceException when DataType is read, before any cache is touched.
        /// </summary>
        internal static void SetCacheDataDirty(RefreshDataMessage fdm)
        {
            // Declared here so it can be the out target of TryGetValue; it stays null when the
            // lookup fails, and it is only used inside the if.
            ICacheItemList cacheItemList;
            // The cache registered for the message's own type is the only one given all four
            // message values, including ParentId, so it can be addressed by both its own id and
            // its parent.
            if (Caches.TryGetValue(fdm.DataType, out cacheItemList))
                cacheItemList.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, fdm.ParentId, fdm.Delete);
            // Each case names caches whose content depends on the changed type. The message has
            // only one record id, so each call chooses where to put it. In the second argument it
            // matches the slot the first call fills with XXX_Id. In the third it matches the slot
            // filled with ParentId, and the changed record then acts as the parent of the
            // dependent entries. For example, a ServiceTypes message with XXX_Id 42 calls
            // PriceCollections with (OFF_Id, 0, 42, Delete).
            switch (fdm.DataType)
            {
                // The changed record's id goes to PriceServiceTimesServiceType in the parent slot,
                // with 0 where an item id would go.
                case RefreshDataMessage.DataTypes.OrderAgreements:
                    PriceServiceTimesServiceType.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressCountries:
                    // Both id slots are 0 here, so CurrencyRates receives only the office and the
                    // delete flag and no single record to match.
                    CurrencyRates.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                // One ServiceTypes message fans out to six caches. The five price collection and
                // price list caches get the record id in the parent slot. PriceDiscounts, last,
                // gets only the office and delete flag.
                case RefreshDataMessage.DataTypes.ServiceTypes:
                    PriceCollections.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    PriceCollectionCalculations.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    PriceListServiceLists.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    PriceCollectionServiceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    PriceListServiceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    // This is the same call the PriceDiscounts case further down makes, so a
                    // service type change and a discount change reach that cache in the same way.
                    PriceDiscounts.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressZones:
                    // ClearCache takes no office id, so the whole AddressZones cache is emptied
                    // whatever OFF_Id the message carries, and the record id and delete flag are
                    // ignored.
                    AddressZones.ClearCache();
                    break;
                case RefreshDataMessage.DataTypes.AddressProvinces:
                    // A provinces message empties AddressZones in exactly the same way as a zones
                    // message.
                    AddressZones.ClearCache();
                    break;
                case RefreshDataMessage.DataTypes.ServiceRequests:
                    // Both caches get the record id as their parent key. TerminalPrintingPlaces is
                    // reached again by its own case, with the id in the item slot.
                    HubOpeningHours.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    TerminalPrintingPlaces.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressFormatTypes:
                    // The three order tab caches are marked first, each with the record id as
                    // parent.
                    OrderTabItemSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    OrderTabRows.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    OrderTabs.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    // This lookup runs before OrderSettings is marked dirty just below. The
                    // OSE_FOS_Id used for FormUserControls therefore comes from the setting as the
                    // cache holds it when this case starts. Moving the OrderSettings call above
                    // this line would change that read.
                    var orderSetting = OrderSettings.GetSingle(fdm.OFF_Id, fdm.XXX_Id, true);
                    // When no order setting is found, FormUserControls is left untouched, and the
                    // remaining OrderSettings call still runs.
                    if (orderSetting != null)
                        FormUserControls.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, orderSetting.OSE_FOS_Id, fdm.Delete);
                    // Unlike the tab caches above, OrderSettings is addressed by item id, the same
                    // slot the first call fills with XXX_Id.
                    OrderSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.WebUsers:
                    // From here on, many cases pass the record id in the second slot with 0 as
                    // parent, addressing one entry of the named cache by id rather than a group
                    // under a parent.
                    PriceModes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ResourceToolTypes:
                    ResourceCreditingUnitTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.Queries:
                    ResourceCreditingStatuses.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ZipCodes:
                    PriceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.SalaryConditions:
                    PricePriceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.SalaryTypes:
                    PriceExpenseTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.Consignments:
                    CustomerOpeningHours.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    CustomerPriceListAccesses.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    NotificationPreferences.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalPickup:
                    // Offices is marked by item id, and OfficeReports for the whole office with
                    // both ids 0.
                    Offices.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    OfficeReports.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    // Runs after both cache calls and takes no argument from the message.
                    GlobalData.SetInvokeLogTime();
                    break;
                case RefreshDataMessage.DataTypes.PriceCountableUnits:
                    PriceCountableUnits.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.StatusCountTotals:
                    // These calls take three arguments, so no delete flag reaches them.
                    // DeliveryValidNexts gets 0 in both id slots here. The
                    // TransboardingProductDeliveryOptions case reaches the same cache by item id
                    // with the flag.
                    DeliveryStatusInformations.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id);
                    DeliveryValidNexts.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0);
                    break;
                case RefreshDataMessage.DataTypes.Feedbacks:
                    WeightRoundingRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.Contracts:
                    LengthRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.Contacts:
                    // This case reaches OfficeReports by item id, while the ExternalPickup case
                    // reaches it with both ids 0.
                    OfficeReports.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ResourceLoadAllocations:
                    // VehicleDeliveryOptions and VehicleCapacities both take this record id as
                    // their parent. The two Transboarding cases below reach the same caches by
                    // item id instead.
                    VehicleDeliveryOptions.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    VehicleCapacities.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ResourceContractAllocations:
                    // SubcontractorDeliveryOptions takes this id as parent. The
                    // ResourceContractOptions case passes its own id in the item slot of the same
                    // cache.
                    SubcontractorDeliveryOptions.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalPickupStops:
                    // AddressFormatElements is reached here by parent. The
                    // AddressFormatElementLogisticsHubAddresses case uses a two-argument call with
                    // the id in the second position.
                    AddressFormatElements.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressFormats:
                    AddressFormats.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressFormatElements:
                    AddressCountries.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.RouteGroups:
                    // All four route caches take the changed route group's id as their parent key.
                    RouteRouteGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    RouteServiceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    RouteStatusRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    AutoDispatchRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ColumnControlSettingsDefinitions:
                    // Both package column control caches get the same parent id and delete flag.
                    PackageColumnControls.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    PackageColumnControlsOLD.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderCheckAutoConsolidationColumns:
                    // This cache takes the column id as parent here. The
                    // OrderCheckAutoConsolidationColumnControlSettingItems case uses the item slot
                    // instead.
                    OrderCheckAutoConsolidationColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.UnitLoadTypes:
                    ContainerTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PodColumnControlSetting:
                    PodColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PodEditorSetting:
                    PodEditorSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PodEditorColumnControl:
                    PodEditorColumnControls.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.DangerousGoodsCollectionColumnControlSetting:
                    DangerousGoodsColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.MessageTiers:
                    NotificationTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceRequestEvents:
                    // The member cache is marked before the price collection is read, and the
                    // lookup below does not depend on that call.
                    PriceCollectionMembers.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    // The collection is read to get PCO_PLI_Id, which becomes the parent key for
                    // PriceCollectionProducts. The message's own id is not used as that parent.
                    var priceCollection = PriceCollections.GetSingle(fdm.OFF_Id, fdm.XXX_Id, true);
                    // If the collection is not in the cache, only PriceCollectionMembers has been
                    // marked for this message.
                    if(priceCollection != null)
                        PriceCollectionProducts.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, priceCollection.PCO_PLI_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ServicePriceRequests:
                    PriceConditions.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    PriceCollectionCalculationSubItems.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    // Both id slots are 0. The MaterialSites case makes the identical call, so
                    // either message marks this cache for the whole office.
                    MaterialSitePriceCollectionCalculations.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TimeFailureReasons:
                    TimeFailureReasons.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.FuelExtraRateSets:
                    // The rates get the set's id as parent, while the rules get only the office
                    // and delete flag. The CurrencyExtraRateSets case follows the same pattern.
                    FuelExtraRates.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    FuelExtraRateRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.Coders:
                    Queries.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressFormatElementKeys:
                    // One message addresses two caches in opposite slots: the group by its own id
                    // and the group service types by that id as parent.
                    ConsignmentGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    ConsignmentGroupServiceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ResourceContracts:
                    OrderAgreements.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceCollectionMembers:
                    // A direct PriceCollectionMembers message uses the same call as the
                    // PriceRequestEvents case, but does not look up a collection or touch
                    // PriceCollectionProducts.
                    PriceCollectionMembers.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceCollectionServiceTypes:
                    PriceCollectionServiceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceCollectionProducts:
                    PriceCollectionProducts.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.VehicleTypeCapacities:
                    // Both vehicle type caches take this id as parent. The TripsAlternativePickups
                    // and TripsDeliveryPoints cases reach them by item id.
                    VehicleTypeCapacities.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    VehicleTypeDeliveryOptions.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.CustomerProducts:
                    // The three-argument overload gets only the office, with both ids 0 and no
                    // delete flag. The CustomerEvents case below repeats this call.
                    DamageTypeEvents.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0);
                    break;
                case RefreshDataMessage.DataTypes.CustomerEvents:
                    DamageTypeEvents.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0);
                    // DamageEventReasons is marked here with only the office. The
                    // CustomerInvoicingItemReasons case reaches it by item id with the delete
                    // flag.
                    DamageEventReasons.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0);
                    break;
                case RefreshDataMessage.DataTypes.CustomerCollections:
                    DamageEventReasons.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0);
                    break;
                case RefreshDataMessage.DataTypes.ResourcePricingSettings:
                    // The settings cache is marked by item id. The two pricing caches after it
                    // take the same id as their parent, and each is also reached by item id from
                    // its own case below.
                    ResourcePricingSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    OfficeResourcePricings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    ResourcePriceServiceTypeFactors.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OfficeResourcePricings:
                    OfficeResourcePricings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ServiceTypeResourcePricings:
                    ResourcePriceServiceTypeFactors.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ResourceContractOptions:
                    SubcontractorDeliveryOptions.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InternetOrderElements:
                    // The zero ids address InternetOrderElementActives for the whole office. The
                    // OrderEntryElements case reaches it by item id.
                    InternetOrderElementActives.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressFormatElementCopyingTypes:
                    ShipmentChangeElements.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ConsignmentTypes:
                    ConsignmentTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.CorrectionTypes:
                    CorrectionTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PackageScanTypes:
                    PackageScanTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressTypes:
                    AddressTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ProductCostTypes:
                    PriceItemTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ResourcePriceSourceTypes:
                    ResourcePriceCopyModes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AccountingAccountGroups:
                    PriceAccountingGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    PriceAccountingAccounts.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.MaterialSites:
                    MaterialSites.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    // MaterialSites is marked by its own id, and the calculation cache for the
                    // whole office with both ids 0.
                    MaterialSitePriceCollectionCalculations.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ProductGroups:
                    ProductGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressFormatElementLogisticsHubAddresses:
                    // This call passes only the office and the id, with no parent slot and no
                    // delete flag. AddressSettings, next, gets the full four-argument form.
                    AddressFormatElements.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id);
                    AddressSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.LogisticsHubTypes:
                    MessageTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PersonalResponsibilityTypes:
                    WorkTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InvoicePeriodTypes:
                    InvoicePeriodTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceAccountingTypes:
                    PriceAccountingTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AccountingSchemes:
                    AccountingSchemes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.MobileDataSettingsKeys:
                    MobileDataSettingKeys.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TripsAlternativePickups:
                    // Here VehicleTypeCapacities is addressed by item id. The
                    // VehicleTypeCapacities case uses this cache's parent slot.
                    VehicleTypeCapacities.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TripsDeliveryPoints:
                    VehicleTypeDeliveryOptions.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TransboardingVehicleDeliveryOptions:
                    // This case and the next address by item id the two caches that
                    // ResourceLoadAllocations reaches by parent.
                    VehicleDeliveryOptions.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TransboardingVehicleCapacities:
                    VehicleCapacities.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TransboardingProductDeliveryOptions:
                    // With the delete flag and item id passed, this is the full form of the
                    // DeliveryValidNexts call. The StatusCountTotals case uses a three-argument
                    // form.
                    DeliveryValidNexts.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalDataFormats:
                    ExternalDataFormats.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalDataServicePoints:
                    ExternalDataServicePoints.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalDataFormatRows:
                    ExternalFileExtensionTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalDataTransports:
                    ExternalDataTransports.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.VehicleInsulations:
                    VehicleInsulations.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.VehicleTempMonitorings:
                    VehicleTempMonitorings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AccountingAgreements:
                    CostTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalDataFormatRowItems:
                    ExternalDataTextFields.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderEntryElements:
                    InternetOrderElementActives.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderEntryColumnControlSettingsSearchs:
                    InternetOrderSearchColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderEntryColumnControlSettingsSearchItems:
                    InternetOrderSearchColumnControls.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderEntryElementInformations:
                    InternetOrderElements.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ReportTypes:
                    ReportTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ReportVersions:
                    ReportVersions.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceServiceZoneCutoffTimes:
                    // The record id goes to PriceServiceVehicleTypes in the parent slot.
                    PriceServiceVehicleTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AccountsReceivable:
                    // AccountsReceivable, too, receives the id as a parent key rather than as an
                    // item id.
                    AccountsReceivable.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ExternalDataMessageTypes:
                    ExternalDataMessageTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.CheckDigitCalculations:
                    CheckDigitCalculations.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.SalaryAgreements:
                    SalaryAgreements.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AgreementRegistrationRules:
                    AccountingRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AgreementRegistrationTargets:
                    AccountingRuleTargets.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.FreeTextMessageGroups:
                    FreeTextMessageGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.FreeTextMessageGroupResources:
                    FreeTextMessageGroupResources.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceItemColumnControlSettingsDefinitions:
                    // The definition id acts as parent here. The
                    // ColumnControlSettingDefinitionItems case below reaches the same cache by
                    // item id.
                    PriceItemColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ColumnControlSettingDefinitionItems:
                    PriceItemColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderCheckColumnControlSettingDefinitionItems:
                    // All four order check column control caches get the same item id and flag, so
                    // an item that exists in only some of them still reaches each one.
                    OrderCheckColumnControlsOrder.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    OrderCheckColumnControlsConsolidation.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    OrderCheckColumnControlsPriceItemCost.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    OrderCheckColumnControlsConsignment.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderCheckSubSettings:
                    OrderCheckSettingSearches.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.CurrencyExtraRateSets:
                    // The structure matches FuelExtraRateSets: rates by parent id, rules with both
                    // ids 0.
                    CurrencyExtraRates.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    CurrencyExtraRateRules.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InvoicingItemStatusRules:
                    TripStatuses.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.RuralServiceTariffs:
                    TariffCollections.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TariffRuralAreas:
                    RuralDistricts.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ConsolidationSettingsOrders:
                    RuralDistrictZipCodes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AddressZoneZipCodes:
                    PriceZoneZipCodes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.GeographicalAreaZipCodes:
                    GeoZoneZipCodes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.RuralServiceTariffRows:
                    Tariffs.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TariffRuralZoneCombinations:
                    TariffZoneCombinations.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderCheckSettings:
                    OrderCheckSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    // The settings cache takes the id as item, and the column control cache takes
                    // it as parent. The next case reaches that column control cache by item id.
                    OrderCheckColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderCheckColumnControlSettingItems:
                    OrderCheckColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceDistanceSummarisings:
                    PriceDistanceSummarisings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceTimeSummarisings:
                    PriceTimeSummarisings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OrderCheckAutoConsolidationColumnControlSettingItems:
                    OrderCheckAutoConsolidationColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.OfficeWorkingSessionBreaks:
                    WorkingSessionBreaks.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InvoiceAttachmentMethods:
                    InvoiceAttachmentMethods.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.TerminalPrintingPlaces:
                    TerminalPrintingPlaces.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.WebUserLogonTimeGroups:
                    WebLogonTimeGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceServiceTimesTimeGroup:
                    // The time group cache is marked without a delete flag, using the
                    // three-argument form with the id as parent.
                    PriceServiceTimesTimeGroup.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id);
                    // Every service type returned for the office gets two updates: its
                    // ServiceTimeServiceTypes entries are marked using its PST_Id as parent, and
                    // its own cached time group prices are cleared. With three service types, this
                    // makes three cache calls and three clears.
                    foreach (var item in ServiceTypes.GetAll(fdm.OFF_Id, false))
                    {
                        ServiceTimeServiceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, item.PST_Id);
                        item.ClearPriceServiceTimesForTimeGroupsCache();
                    }
                    break;
                case RefreshDataMessage.DataTypes.BockingScheduleRules:
                    ScheduleSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    // Schedule settings are marked by item id, and the schedule column control
                    // settings with the same id as parent. The BockingScheduleColumnControls case
                    // reaches that second cache by item id.
                    ScheduleColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.BockingScheduleRuleSettings:
                    ScheduleColumnControls.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.BockingScheduleColumnControls:
                    ScheduleColumnControlSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InvoiceReminderTypes:
                    InvoiceReminderTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PackageDimensions:
                    PackageTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceCollectionMemberCalculations:
                    PriceCollectionMemberCalculations.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceDeliveryOptionPrices:
                    DeliveryOptionPrices.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceAddServicePrices:
                    PriceAddServicePrices.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceListProducts:
                    PriceListServiceTypeProducts.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceWeightDimensions:
                    PriceWeightDimensions.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceCalculationPossibilities:
                    PriceCalculationPossibilities.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ConversationsGroups:
                    ChatGroups.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    // The group is marked by item id, and its members with the group id as parent.
                    // A ConversationsGroupsMembers message addresses the member cache by item id
                    // instead.
                    ChatGroupMembers.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, fdm.XXX_Id, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.ConversationsGroupsMembers:
                    ChatGroupMembers.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.Trips:
                    Trips.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.MobileDevices:
                    MobileDeviceTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.MobileDataSettings:
                    MobileDataSettings.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.VehicleTemplates:
                    ResourceLoans.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InvoicePeriods:
                    InvoicePeriods.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.InGoingAddressFormatElementConverterFileTypes:
                    ExternalDataConverterFileTypes.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.CustomerInvoicingItemReasons:
                    DamageEventReasons.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.BillOfReportSummaryExports:
                    SupplierBillSummaryExports.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.PriceDiscounts:
                    // Both id slots are 0, so discount changes always reach the whole office's
                    // PriceDiscounts cache. The ServiceTypes case makes the same call.
                    PriceDiscounts.SetDataDirtyInternallyInCache(fdm.OFF_Id, 0, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.AutoDispatchCostCalculationMethods:
                    AutoDispatchCostCalculationMethods.SetDataDirtyInternallyInCache(fdm.OFF_Id, fdm.XXX_Id, 0, fdm.Delete);
                    break;
                case RefreshDataMessage.DataTypes.RoutingAttributes:
                    // Only the office id is used, so the record id and delete flag of a routing
                    // attribute message have no effect on this cache.
                    RoutingAttributesCache.ClearCache(fdm.OFF_Id);
                    break;
            }
        }

        #endregion
    }
}
