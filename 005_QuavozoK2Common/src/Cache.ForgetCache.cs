/*
 * Drops cached data tied to one office id and requests a reload of a single item. ForgetCache
 * first passes the id to every ICacheItemList held in the Caches dictionary. It then passes the
 * same id, one call at a time, to a long fixed series of named cache members. It ends by clearing
 * AddressZones, which is given no id. LoadItem puts its arguments into a RefreshDataMessage and
 * hands that to RefreshAndReloadCacheLocally, so the refresh logic there is reused for a
 * single-item request.
 */
using System.Data.SqlClient;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model;
using Quavozo.K2.Server;
using Quavozo.Utility;

namespace Quavozo.K2.Common
{
    public partial class Cache
    {
        /// <summary>
        /// OFF_Id is passed on unchanged and is never checked here, so any int, including zero or a
        /// negative value, reaches every cache. The calls run one after another on the calling
        /// thread. If any cache throws, the exception leaves this method, and every cache after it
        /// in the sequence keeps its data for that office.
        /// </summary>
        public static void ForgetCache(int OFF_Id)
        {
            // The dictionary is walked through its Values, so every registered list gets the call
            // and the keys are ignored. Iterating Values of a standard dictionary throws if the
            // dictionary is changed while this loop runs. The foreach over the interface type
            // means each list's own ForgetCache implementation decides what forgetting an office
            // id means.
            foreach(ICacheItemList cilist in Caches.Values)
                cilist.ForgetCache(OFF_Id);
            // From here on, each cache is named explicitly rather than found in Caches. A new
            // cache member that is neither added to Caches nor listed below is not reached by this
            // method at all.
            CurrencyRates.ForgetCache(OFF_Id);
            TollAndEmissionVehicleTypes.ForgetCache(OFF_Id);
            EmissionClasses.ForgetCache(OFF_Id);
            PriceModes.ForgetCache(OFF_Id);
            ResourceCreditingUnitTypes.ForgetCache(OFF_Id);
            ResourceCreditingStatuses.ForgetCache(OFF_Id);
            PriceTypes.ForgetCache(OFF_Id);
            PricePriceTypes.ForgetCache(OFF_Id);
            PriceExpenseTypes.ForgetCache(OFF_Id);
            Offices.ForgetCache(OFF_Id);
            PriceCountableUnits.ForgetCache(OFF_Id);
            HubOpeningHours.ForgetCache(OFF_Id);
            PodTimeLimits.ForgetCache(OFF_Id);
            PriceListServiceLists.ForgetCache(OFF_Id);
            RoundingRuleSets.ForgetCache(OFF_Id);
            WeightRoundingRules.ForgetCache(OFF_Id);
            LengthRuleSets.ForgetCache(OFF_Id);
            LengthRules.ForgetCache(OFF_Id);
            AccessRights.ForgetCache(OFF_Id);
            OfficeReports.ForgetCache(OFF_Id);
            AddressFormatElements.ForgetCache(OFF_Id);
            RouteRouteGroups.ForgetCache(OFF_Id);
            RouteServiceTypes.ForgetCache(OFF_Id);
            RouteStatusRules.ForgetCache(OFF_Id);
            AutoDispatchRules.ForgetCache(OFF_Id);
            OrderTabs.ForgetCache(OFF_Id);
            OrderTabRows.ForgetCache(OFF_Id);
            OrderTabItemSettings.ForgetCache(OFF_Id);
            FormUserControls.ForgetCache(OFF_Id);
            PackageColumnControls.ForgetCache(OFF_Id);
            ContainerTypes.ForgetCache(OFF_Id);
            DangerousGoodsColumnControlSettings.ForgetCache(OFF_Id);
            PodColumnControlSettings.ForgetCache(OFF_Id);
            PodEditorColumnControls.ForgetCache(OFF_Id);
            PodEditorSettings.ForgetCache(OFF_Id);
            NotificationTypes.ForgetCache(OFF_Id);
            OrderReceptionRules.ForgetCache(OFF_Id);
            PriceConditions.ForgetCache(OFF_Id);
            PriceCollectionCalculationSubItems.ForgetCache(OFF_Id);
            TimeFailureReasons.ForgetCache(OFF_Id);
            FuelExtraRates.ForgetCache(OFF_Id);
            FuelExtraRateRules.ForgetCache(OFF_Id);
            Queries.ForgetCache(OFF_Id);
            OrderAgreements.ForgetCache(OFF_Id);
            PriceCollectionMembers.ForgetCache(OFF_Id);
            PriceServiceTimesServiceType.ForgetCache(OFF_Id);
            PriceServiceTimesTimeGroup.ForgetCache(OFF_Id);
            PriceCollectionServiceTypes.ForgetCache(OFF_Id);
            PriceCollectionProducts.ForgetCache(OFF_Id);
            PriceServiceVehicleTypes.ForgetCache(OFF_Id);
            ResourcePricingSettings.ForgetCache(OFF_Id);
            OfficeResourcePricings.ForgetCache(OFF_Id);
            ResourcePriceServiceTypeFactors.ForgetCache(OFF_Id);
            SubcontractorDeliveryOptions.ForgetCache(OFF_Id);
            ShipmentChangeElements.ForgetCache(OFF_Id);
            ConsignmentTypes.ForgetCache(OFF_Id);
            ConsignmentGroups.ForgetCache(OFF_Id);
            ConsignmentGroupServiceTypes.ForgetCache(OFF_Id);
            CorrectionTypes.ForgetCache(OFF_Id);
            PackageScanTypes.ForgetCache(OFF_Id);
            AddressTypes.ForgetCache(OFF_Id);
            PriceItemTypes.ForgetCache(OFF_Id);
            ResourcePriceCopyModes.ForgetCache(OFF_Id);
            PriceAccountingGroups.ForgetCache(OFF_Id);
            PriceAccountingAccounts.ForgetCache(OFF_Id);
            MaterialSites.ForgetCache(OFF_Id);
            ProductGroups.ForgetCache(OFF_Id);
            MessageTypes.ForgetCache(OFF_Id);
            WorkTypes.ForgetCache(OFF_Id);
            InvoicePeriodTypes.ForgetCache(OFF_Id);
            SupplierBillPeriodTypes.ForgetCache(OFF_Id);
            AddressFormats.ForgetCache(OFF_Id);
            AddressCountries.ForgetCache(OFF_Id);
            SupplierBillIntervals.ForgetCache(OFF_Id);
            EconomicUnit1s.ForgetCache(OFF_Id);
            EconomicUnit2s.ForgetCache(OFF_Id);
            EconomicUnit3s.ForgetCache(OFF_Id);
            EconomicUnit4s.ForgetCache(OFF_Id);
            EconomicUnit5s.ForgetCache(OFF_Id);
            PriceAccountingTypes.ForgetCache(OFF_Id);
            AccountingSchemes.ForgetCache(OFF_Id);
            MobileDataSettingKeys.ForgetCache(OFF_Id);
            VehicleTypeCapacities.ForgetCache(OFF_Id);
            VehicleTypeDeliveryOptions.ForgetCache(OFF_Id);
            VehicleDeliveryOptions.ForgetCache(OFF_Id);
            VehicleCapacities.ForgetCache(OFF_Id);
            DeliveryValidNexts.ForgetCache(OFF_Id);
            ExternalDataFormats.ForgetCache(OFF_Id);
            ExternalDataServicePoints.ForgetCache(OFF_Id);
            ExternalFileExtensionTypes.ForgetCache(OFF_Id);
            ExternalDataTransports.ForgetCache(OFF_Id);
            VehicleInsulations.ForgetCache(OFF_Id);
            VehicleTempMonitorings.ForgetCache(OFF_Id);
            CostTypes.ForgetCache(OFF_Id);
            ExternalDataTextFields.ForgetCache(OFF_Id);
            InternetOrderSearchColumnControlSettings.ForgetCache(OFF_Id);
            InternetOrderElementActives.ForgetCache(OFF_Id);
            InternetOrderElements.ForgetCache(OFF_Id);
            InternetOrderSearchColumnControls.ForgetCache(OFF_Id);
            DateIntervals.ForgetCache(OFF_Id);
            ReportTypes.ForgetCache(OFF_Id);
            ReportVersions.ForgetCache(OFF_Id);
            AccountsReceivable.ForgetCache(OFF_Id);
            ExternalDataMessageTypes.ForgetCache(OFF_Id);
            CheckDigitCalculations.ForgetCache(OFF_Id);
            SalaryAgreements.ForgetCache(OFF_Id);
            AccountingRules.ForgetCache(OFF_Id);
            AccountingRuleTargets.ForgetCache(OFF_Id);
            FreeTextMessageGroups.ForgetCache(OFF_Id);
            FreeTextMessageGroupResources.ForgetCache(OFF_Id);

            // These column-control caches are grouped together, but grouping has no effect at run
            // time. Each is still a separate call with the same OFF_Id, just like the calls above
            // it.
            PriceItemColumnControlSettings.ForgetCache(OFF_Id);
            OrderCheckColumnControls.ForgetCache(OFF_Id);
            OrderCheckColumnControlsOrder.ForgetCache(OFF_Id);
            OrderCheckColumnControlsConsolidation.ForgetCache(OFF_Id);
            OrderCheckColumnControlsPriceItemCost.ForgetCache(OFF_Id);
            OrderCheckColumnControlsConsignment.ForgetCache(OFF_Id);

            // The sequence continues with the same pattern: one ForgetCache call per cache, each
            // given only the office id. Because each call is independent, the relative order
            // matters only when a call throws, since everything after the failing call is skipped.
            OrderCheckSettingSearches.ForgetCache(OFF_Id);
            CurrencyExtraRates.ForgetCache(OFF_Id);
            CurrencyExtraRateRules.ForgetCache(OFF_Id);
            TripCostGroups.ForgetCache(OFF_Id);
            TripStatuses.ForgetCache(OFF_Id);
            ZipCodeSearchOptions.ForgetCache(OFF_Id);
            TariffCollections.ForgetCache(OFF_Id);
            RuralDistricts.ForgetCache(OFF_Id);
            RuralDistrictZipCodes.ForgetCache(OFF_Id);
            PriceZoneZipCodes.ForgetCache(OFF_Id);
            GeoZoneZipCodes.ForgetCache(OFF_Id);
            Tariffs.ForgetCache(OFF_Id);
            TariffZoneCombinations.ForgetCache(OFF_Id);
            OrderCheckSettings.ForgetCache(OFF_Id);
            OrderCheckColumnControlSettings.ForgetCache(OFF_Id);
            PriceDistanceSummarisings.ForgetCache(OFF_Id);
            PriceTimeSummarisings.ForgetCache(OFF_Id);
            OrderCheckAutoConsolidationColumnControlSettings.ForgetCache(OFF_Id);
            WorkingSessionBreaks.ForgetCache(OFF_Id);
            WorkingSessions.ForgetCache(OFF_Id);
            InvoiceExports.ForgetCache(OFF_Id);
            InvoiceAttachmentMethods.ForgetCache(OFF_Id);
            TerminalPrintingPlaces.ForgetCache(OFF_Id);
            WebLogonTimeGroups.ForgetCache(OFF_Id);
            ScheduleSettings.ForgetCache(OFF_Id);
            ScheduleColumnControls.ForgetCache(OFF_Id);
            ScheduleColumnControlSettings.ForgetCache(OFF_Id);
            
            // This last block of named caches also receives the office id. It runs only after
            // every call above has returned normally.
            ServiceTimeServiceTypes.ForgetCache(OFF_Id);
            SupplierBillExports.ForgetCache(OFF_Id);
            InvoiceReminderTypes.ForgetCache(OFF_Id);
            PackageTypes.ForgetCache(OFF_Id);
            PriceCollectionMemberCalculations.ForgetCache(OFF_Id);
            DeliveryOptionPrices.ForgetCache(OFF_Id);
            PriceAddServicePrices.ForgetCache(OFF_Id);
            PriceListServiceTypeProducts.ForgetCache(OFF_Id);
            PriceWeightDimensions.ForgetCache(OFF_Id);
            PriceCalculationPossibilities.ForgetCache(OFF_Id);
            ChatGroups.ForgetCache(OFF_Id);
            ChatGroupMembers.ForgetCache(OFF_Id);
            Trips.ForgetCache(OFF_Id);
            MobileDeviceTypes.ForgetCache(OFF_Id);
            MobileDataSettings.ForgetCache(OFF_Id);
            ResourceLoans.ForgetCache(OFF_Id);
            ExternalDataConverterFileTypes.ForgetCache(OFF_Id);
            SupplierBillSummaryExports.ForgetCache(OFF_Id);
            PriceDiscounts.ForgetCache(OFF_Id);
            // AddressZones is the only cache here that receives ClearCache with no argument. Any
            // call to ForgetCache for any office therefore empties it entirely, and it is not
            // limited to the given OFF_Id.
            AddressZones.ClearCache();
        }

        /// <summary>
        /// The datatype selects which kind of cached data the refresh message refers to. OFF_Id and
        /// id pick the office and the item. No cache is touched here directly: all work happens in
        /// RefreshAndReloadCacheLocally.
        /// </summary>
        public static void LoadItem(RefreshDataMessage.DataTypes datatype, int OFF_Id, int id)
        {
            // The argument order matches the message constructor: office id, item id, a fixed
            // zero, the data type, then a fixed false. For example, LoadItem(t, 7, 42) builds
            // RefreshDataMessage(7, 42, 0, t, false). Callers cannot change the zero or the false
            // through this method.
            RefreshAndReloadCacheLocally(new RefreshDataMessage(OFF_Id, id, 0, datatype, false));
        }
    }
}
