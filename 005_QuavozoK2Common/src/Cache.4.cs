using System.Collections.Concurrent;
using Quavozo.K2.Common.CacheItems;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using static Quavozo.K2.Model.RefreshDataMessage;


namespace Quavozo.K2.Common
{
    public partial class Cache
    {
        /// <summary>
        /// Keyed by DataTypes, so this dictionary can hold only one list per data type. Several
        /// fields below share a data type (for example Currency, Hub, Route and OrderSetting), so
        /// it cannot stand in for the fields themselves. It starts as null, so any code that reads
        /// it must handle the unset case.
        /// </summary>
        static private ConcurrentDictionary<DataTypes, ICacheItemList> _caches = null;

        //From Implementation v2

        public static CacheItemList<Account, Model.Cache.Account> Accounts = new CacheItemList<Account, Model.Cache.Account>(DataTypes.Account);
        /// <summary>
        /// Customers is loaded with ForeignKey1 rather than the default load type. Changing the
        /// load type changes how the server result is read into this list, so keep it in step with
        /// what the server sends for DataTypes.Customer.
        /// </summary>
        public static CacheItemList<Customer, Model.Cache.Customer> Customers = new CacheItemList<Customer, Model.Cache.Customer>(DataTypes.Customer, Model.Cache.ResultContainer.CacheLoadTypes.ForeignKey1);
        /// <summary>
        /// The lists marked Ignore here and below share that load type. Check the load type before
        /// assuming a list is filled on the same path as the default-loaded lists.
        /// </summary>
        public static CacheItemList<CustomerOpeningHours, Model.Cache.CustomerOpeningHours> CustomerOpeningHours = new CacheItemList<CustomerOpeningHours, Model.Cache.CustomerOpeningHours>(DataTypes.CustomerOpeningHours, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<CustomerPriceListAccess, Model.Cache.CustomerPriceListAccess> CustomerPriceListAccesses = new CacheItemList<CustomerPriceListAccess, Model.Cache.CustomerPriceListAccess>(DataTypes.CustomerPriceListAccess, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<CustomerProject, Model.Cache.CustomerProject> CustomerProjects = new CacheItemList<CustomerProject, Model.Cache.CustomerProject>(DataTypes.CustomerProject, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<CustomerReference, Model.Cache.CustomerReference> CustomerReferences = new CacheItemList<CustomerReference, Model.Cache.CustomerReference>(DataTypes.CustomerReference, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<ProjectNumber, Model.Cache.ProjectNumber> ProjectNumbers = new CacheItemList<ProjectNumber, Model.Cache.ProjectNumber>(DataTypes.ProjectNumber, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<NotificationPreference, Model.Cache.NotificationPreference> NotificationPreferences = new CacheItemList<NotificationPreference, Model.Cache.NotificationPreference>(DataTypes.NotificationPreference, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// ObjectSchedules is the only list besides Customers that uses ForeignKey1.
        /// </summary>
        public static CacheItemList<ObjectSchedule, Model.Cache.ObjectSchedule> ObjectSchedules = new CacheItemList<ObjectSchedule, Model.Cache.ObjectSchedule>(DataTypes.ObjectSchedule, Model.Cache.ResultContainer.CacheLoadTypes.ForeignKey1);
        public static CacheItemList<ObjectScheduleBreak, Model.Cache.ObjectScheduleBreak> ObjectScheduleBreaks = new CacheItemList<ObjectScheduleBreak, Model.Cache.ObjectScheduleBreak>(DataTypes.ObjectScheduleBreak, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// The lists from here that pass only a DataTypes value get the constructor's default load
        /// type.
        /// </summary>
        public static CacheItemList<Route, Model.Cache.Route> Routes = new CacheItemList<Route, Model.Cache.Route>(DataTypes.Route);
        public static CacheItemList<Vehicle, Model.Cache.Vehicle> Vehicles = new CacheItemList<Vehicle, Model.Cache.Vehicle>(DataTypes.Vehicle);
        public static CacheItemList<Employee, Model.Cache.Employee> Employees = new CacheItemList<Employee, Model.Cache.Employee>(DataTypes.Employee);
        public static CacheItemList<Subcontractor, Model.Cache.Subcontractor> Subcontractors = new CacheItemList<Subcontractor, Model.Cache.Subcontractor>(DataTypes.Subcontractor);
        public static CacheItemList<Hub, Model.Cache.Hub> Hubs = new CacheItemList<Hub, Model.Cache.Hub>(DataTypes.Hub);
        public static CacheItemList<Container, Model.Cache.Container> Containers = new CacheItemList<Container, Model.Cache.Container>(DataTypes.Container);
        public static CacheItemList<InvoiceNumberOrder, Model.Cache.InvoiceNumberOrder> InvoiceNumberOrders = new CacheItemList<InvoiceNumberOrder, Model.Cache.InvoiceNumberOrder>(DataTypes.InvoiceNumberOrder);
        public static CacheItemList<InvoicingMode, Model.Cache.InvoicingMode> InvoicingModes = new CacheItemList<InvoicingMode, Model.Cache.InvoicingMode>(DataTypes.InvoicingMode);
        public static CacheItemList<MasterResourceType, Model.Cache.MasterResourceType> MasterResourceTypes = new CacheItemList<MasterResourceType, Model.Cache.MasterResourceType>(DataTypes.MasterResourceType);
        public static CacheItemList<OCRNumberType, Model.Cache.OCRNumberType> OCRNumberTypes = new CacheItemList<OCRNumberType, Model.Cache.OCRNumberType>(DataTypes.OCRNumberType);
        public static CacheItemList<AddressChainTimeSetting, Model.Cache.AddressChainTimeSetting> AddressChainTimeSettings = new CacheItemList<AddressChainTimeSetting, Model.Cache.AddressChainTimeSetting>(DataTypes.AddressChainTimeSetting);
        public static CacheItemList<CommissionAccountingType, Model.Cache.CommissionAccountingType> CommissionAccountingTypes = new CacheItemList<CommissionAccountingType, Model.Cache.CommissionAccountingType>(DataTypes.CommissionAccountingType);
        public static CacheItemList<ActiveDevice, Model.Cache.ActiveDevice> ActiveDevices = new CacheItemList<ActiveDevice, Model.Cache.ActiveDevice>(DataTypes.ActiveDevice);
        public static CacheItemList<OrderSetting, Model.Cache.OrderSetting> OrderSettings = new CacheItemList<OrderSetting, Model.Cache.OrderSetting>(DataTypes.OrderSetting);
        public static CacheItemList<FormControl, Model.Cache.FormControl> FormControls = new CacheItemList<FormControl, Model.Cache.FormControl>(DataTypes.FormControl, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<PodSetting, Model.Cache.PodSetting> PodSettings = new CacheItemList<PodSetting, Model.Cache.PodSetting>(DataTypes.PodSetting);
        public static CacheItemList<BillAdditionImport, Model.Cache.BillAdditionImport> BillAdditionImports = new CacheItemList<BillAdditionImport, Model.Cache.BillAdditionImport>(DataTypes.BillAdditionImport);
        public static CacheItemList<PodColumnControl, Model.Cache.PodColumnControl> PodColumnControls = new CacheItemList<PodColumnControl, Model.Cache.PodColumnControl>(DataTypes.PodColumnControl);
        public static CacheItemList<Report, Model.Cache.Report> Reports = new CacheItemList<Report, Model.Cache.Report>(DataTypes.Report);
        public static CacheItemList<PriceItemSetting, Model.Cache.PriceItemSetting> PriceItemSettings = new CacheItemList<PriceItemSetting, Model.Cache.PriceItemSetting>(DataTypes.PriceItemSetting);
        public static CacheItemList<PriceItemColumnControl, Model.Cache.PriceItemColumnControl> PriceItemColumnControls = new CacheItemList<PriceItemColumnControl, Model.Cache.PriceItemColumnControl>(DataTypes.PriceItemColumnControl);
        public static CacheItemList<PackageSetting, Model.Cache.PackageSetting> PackageSettings = new CacheItemList<PackageSetting, Model.Cache.PackageSetting>(DataTypes.PackageSetting);
        public static CacheItemList<DangerousGoodsSetting, Model.Cache.DangerousGoodsSetting> DangerousGoodsSettings = new CacheItemList<DangerousGoodsSetting, Model.Cache.DangerousGoodsSetting>(DataTypes.DangerousGoodsSetting);
        public static CacheItemList<DangerousGoodsColumnControl, Model.Cache.DangerousGoodsColumnControl> DangerousGoodsColumnControls = new CacheItemList<DangerousGoodsColumnControl, Model.Cache.DangerousGoodsColumnControl>(DataTypes.DangerousGoodsColumnControl);
        public static CacheItemList<Region, Model.Cache.Region> Regions = new CacheItemList<Region, Model.Cache.Region>(DataTypes.Region);
        /// <summary>
        /// The field name and the element type differ: ServiceTypes holds PriceServiceType items
        /// and is tied to DataTypes.ServiceType. Search by the element type as well as the field
        /// name when tracing uses.
        /// </summary>
        public static CacheItemList<PriceServiceType, Model.Cache.PriceServiceType> ServiceTypes = new CacheItemList<PriceServiceType, Model.Cache.PriceServiceType>(DataTypes.ServiceType, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<ApplicationUser, Model.Cache.ApplicationUser> ApplicationUsers = new CacheItemList<ApplicationUser, Model.Cache.ApplicationUser>(DataTypes.ApplicationUser);
        public static CacheItemList<Trail, Model.Cache.Trail> Trails = new CacheItemList<Trail, Model.Cache.Trail>(DataTypes.Trail);
        public static CacheItemList<Payer, Model.Cache.Payer> Payers = new CacheItemList<Payer, Model.Cache.Payer>(DataTypes.Payer);
        public static CacheItemList<DeliveryOption, Model.Cache.DeliveryOption> DeliveryOptions = new CacheItemList<DeliveryOption, Model.Cache.DeliveryOption>(DataTypes.DeliveryOption);
        public static CacheItemList<QuerySet, Model.Cache.QuerySet> QuerySets = new CacheItemList<QuerySet, Model.Cache.QuerySet>(DataTypes.QuerySet);
        public static CacheItemList<AccountingProject, Model.Cache.AccountingProject> AccountingProjects = new CacheItemList<AccountingProject, Model.Cache.AccountingProject>(DataTypes.AccountingProject);
        public static CacheItemList<DamageReason, Model.Cache.DamageReason> DamageReasons = new CacheItemList<DamageReason, Model.Cache.DamageReason>(DataTypes.DamageReason);
        public static CacheItemList<DamageTypeEvent, Model.Cache.DamageTypeEvent> DamageTypeEvents = new CacheItemList<DamageTypeEvent, Model.Cache.DamageTypeEvent>(DataTypes.DamageTypeEvent);
        public static CacheItemList<DamageEvent, Model.Cache.DamageEvent> DamageEvents = new CacheItemList<DamageEvent, Model.Cache.DamageEvent>(DataTypes.DamageEvent);
        public static CacheItemList<DamageType, Model.Cache.DamageType> DamageTypes = new CacheItemList<DamageType, Model.Cache.DamageType>(DataTypes.DamageType);
        public static CacheItemList<Holiday, Model.Cache.Holiday> Holidays = new CacheItemList<Holiday, Model.Cache.Holiday>(DataTypes.Holiday);
        public static CacheItemList<GISProvider, Model.Cache.GISProvider> GisProviders = new CacheItemList<GISProvider, Model.Cache.GISProvider>(DataTypes.GISProvider);
        public static CacheItemList<RouteGroup, Model.Cache.RouteGroup> RouteGroups = new CacheItemList<RouteGroup, Model.Cache.RouteGroup>(DataTypes.RouteGroup);
        /// <summary>
        /// The LoadAdditional lists (PriceVehicleTypes, ServiceTypes, PriceZones, GeoZones,
        /// PriceZoneGeoZones, CustomerDeliveryOptions, PriceAddServiceTypes,
        /// DeliveryStatusInformations) share one load type. Keep that setting consistent if one of
        /// them is moved to another load type.
        /// </summary>
        public static CacheItemList<PriceVehicleType, Model.Cache.PriceVehicleType> PriceVehicleTypes = new CacheItemList<PriceVehicleType, Model.Cache.PriceVehicleType>(DataTypes.PriceVehicleType, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<Country, Model.Cache.Country> Countries = new CacheItemList<Country, Model.Cache.Country>(DataTypes.Country);

        public static CacheItemList<ServiceList, Model.Cache.ServiceList> ServiceLists = new CacheItemList<ServiceList, Model.Cache.ServiceList>(DataTypes.ServiceList);
        /// <summary>
        /// PriceLists must stay declared above CustomerPriceLists and ResourcePriceLists. Static
        /// field initializers run in textual order, so if this line were moved below them, both
        /// filters would be constructed with a null source.
        /// </summary>
        public static CacheItemList<PriceList, Model.Cache.PriceList> PriceLists = new CacheItemList<PriceList, Model.Cache.PriceList>(DataTypes.PriceList);
        /// <summary>
        /// This is a filtered view over PriceLists, not a separate list. It has no DataTypes of its
        /// own, so it only follows refreshes that reach PriceLists. The filter keeps the PriceLists
        /// object it was given here. Because these fields are not readonly, assigning a new list to
        /// PriceLists later would leave this filter pointing at the old one.
        /// </summary>
        public static CacheFilter<PriceList, Model.Cache.PriceList> CustomerPriceLists = new CacheFilter<PriceList, Model.Cache.PriceList>(PriceLists, CustomerPriceListCheck);
        /// <summary>
        /// This is a second view over the same PriceLists instance, using a different predicate. An
        /// item can appear in both views or in neither, depending only on the two checks.
        /// </summary>
        public static CacheFilter<PriceList, Model.Cache.PriceList> ResourcePriceLists = new CacheFilter<PriceList, Model.Cache.PriceList>(PriceLists, ResourcePriceListCheck);
        /// <summary>
        /// PodTypes must stay declared above SubPodTypes and MainPodTypes, because both filters
        /// read this field while the static initializers run.
        /// </summary>
        public static CacheItemList<PodType, Model.Cache.PodType> PodTypes = new CacheItemList<PodType, Model.Cache.PodType>(DataTypes.PodType);
        /// <summary>
        /// SubPodTypes and MainPodTypes are views over PodTypes with separate predicates. Nothing
        /// here forces them to be disjoint or to cover all pod types.
        /// </summary>
        public static CacheFilter<PodType, Model.Cache.PodType> SubPodTypes = new CacheFilter<PodType, Model.Cache.PodType>(PodTypes, SubPodTypeCheck);
        public static CacheFilter<PodType, Model.Cache.PodType> MainPodTypes = new CacheFilter<PodType, Model.Cache.PodType>(PodTypes, MainPodTypeCheck);
        /// <summary>
        /// PriceCollectionCalculations is loaded with Ignore. PriceConditions and
        /// PriceCollectionCalculationSubItems further down hang off the same data type by parent
        /// key.
        /// </summary>
        public static CacheItemList<PriceCollectionCalculation, Model.Cache.PriceCollectionCalculation> PriceCollectionCalculations = new CacheItemList<PriceCollectionCalculation, Model.Cache.PriceCollectionCalculation>(DataTypes.PriceCollectionCalculation, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<Currency, Model.Cache.Currency> Currencies = new CacheItemList<Currency, Model.Cache.Currency>(DataTypes.Currency);
        public static CacheItemList<PriceZone, Model.Cache.PriceZone> PriceZones = new CacheItemList<PriceZone, Model.Cache.PriceZone>(DataTypes.PriceZone, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<DeliveryInvoiceStatus, Model.Cache.DeliveryInvoiceStatus> DeliveryInvoiceStatuses = new CacheItemList<DeliveryInvoiceStatus, Model.Cache.DeliveryInvoiceStatus>(DataTypes.DeliveryInvoiceStatus);
        public static CacheItemList<DeliveryCreateType, Model.Cache.DeliveryCreateType> DeliveryCreateTypes = new CacheItemList<DeliveryCreateType, Model.Cache.DeliveryCreateType>(DataTypes.DeliveryCreateType);
        public static CacheItemList<CapacityType, Model.Cache.CapacityType> CapacityTypes = new CacheItemList<CapacityType, Model.Cache.CapacityType>(DataTypes.CapacityType);
        public static CacheItemList<LooseItemType, Model.Cache.LooseItemType> LooseItemTypes = new CacheItemList<LooseItemType, Model.Cache.LooseItemType>(DataTypes.LooseItemType);
        public static CacheItemList<BankAccount, Model.Cache.BankAccount> BankAccounts = new CacheItemList<BankAccount, Model.Cache.BankAccount>(DataTypes.BankAccount);
        public static CacheItemList<TaxRate, Model.Cache.TaxRate> TaxRates = new CacheItemList<TaxRate, Model.Cache.TaxRate>(DataTypes.TaxRate);
        public static CacheItemList<CorrectionCommentType, Model.Cache.CorrectionCommentType> CorrectionCommentTypes = new CacheItemList<CorrectionCommentType, Model.Cache.CorrectionCommentType>(DataTypes.CorrectionCommentType);
        public static CacheItemList<Product, Model.Cache.Product> Products = new CacheItemList<Product, Model.Cache.Product>(DataTypes.Product, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<GeoZone, Model.Cache.GeoZone> GeoZones = new CacheItemList<GeoZone, Model.Cache.GeoZone>(DataTypes.GeoZone, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<FileStorageFileType, Model.Cache.FileStorageFileType> FileStorageFileTypes = new CacheItemList<FileStorageFileType, Model.Cache.FileStorageFileType>(DataTypes.FileStorageFileType);
        public static CacheItemList<PriceCollection, Model.Cache.PriceCollection> PriceCollections = new CacheItemList<PriceCollection, Model.Cache.PriceCollection>(DataTypes.PriceCollection, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<OrderConsolidationType, Model.Cache.OrderConsolidationType> OrderConsolidationTypes = new CacheItemList<OrderConsolidationType, Model.Cache.OrderConsolidationType>(DataTypes.OrderConsolidationType);
        public static CacheItemList<PriceZoneGeoZone, Model.Cache.PriceZoneGeoZone> PriceZoneGeoZones = new CacheItemList<PriceZoneGeoZone, Model.Cache.PriceZoneGeoZone>(DataTypes.PriceZoneGeoZone, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<PriceListServiceList, Model.Cache.PriceListServiceList> PriceListServiceLists = new CacheItemList<PriceListServiceList, Model.Cache.PriceListServiceList>(DataTypes.PriceListServiceList, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<PriceListServiceType, Model.Cache.PriceListServiceType> PriceListServiceTypes = new CacheItemList<PriceListServiceType, Model.Cache.PriceListServiceType>(DataTypes.PriceListServiceType, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);

        public static CacheItemList<CustomerDeliveryOption, Model.Cache.CustomerDeliveryOption> CustomerDeliveryOptions = new CacheItemList<CustomerDeliveryOption, Model.Cache.CustomerDeliveryOption>(DataTypes.CustomerDeliveryOption, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<DriverMessageStatus, Model.Cache.DriverMessageStatus> DriverMessageStatuses = new CacheItemList<DriverMessageStatus, Model.Cache.DriverMessageStatus>(DataTypes.DriverMessageStatus);
        public static CacheItemList<PriceAddServiceType, Model.Cache.PriceAddServiceType> PriceAddServiceTypes = new CacheItemList<PriceAddServiceType, Model.Cache.PriceAddServiceType>(DataTypes.PriceAddServiceType, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<ShipmentSyncStatus, Model.Cache.ShipmentSyncStatus> ShipmentSyncStatuses = new CacheItemList<ShipmentSyncStatus, Model.Cache.ShipmentSyncStatus>(DataTypes.ShipmentSyncStatus);
        public static CacheItemList<ShipmentType, Model.Cache.ShipmentType> ShipmentTypes = new CacheItemList<ShipmentType, Model.Cache.ShipmentType>(DataTypes.ShipmentType);
        public static CacheItemList<Status, Model.Cache.Status> Statuses = new CacheItemList<Status, Model.Cache.Status>(DataTypes.Status);
        public static CacheItemList<VehicleType, Model.Cache.VehicleType> VehicleTypes = new CacheItemList<VehicleType, Model.Cache.VehicleType>(DataTypes.VehicleType);
        public static CacheItemList<ZoneDirectionCode, Model.Cache.ZoneDirectionCode> ZoneDirectionCodes = new CacheItemList<ZoneDirectionCode, Model.Cache.ZoneDirectionCode>(DataTypes.ZoneDirectionCode);
        public static CacheItemList<GeoZoneCollection, Model.Cache.GeoZoneCollection> GeoZoneCollections = new CacheItemList<GeoZoneCollection, Model.Cache.GeoZoneCollection>(DataTypes.GeoZoneCollection);
        public static CacheItemList<PriceZoneCollection, Model.Cache.PriceZoneCollection> PriceZoneCollections = new CacheItemList<PriceZoneCollection, Model.Cache.PriceZoneCollection>(DataTypes.PriceZoneCollection);
        public static CacheItemList<PodTimeLimit, Model.Cache.PodTimeLimit> PodTimeLimits = new CacheItemList<PodTimeLimit, Model.Cache.PodTimeLimit>(DataTypes.PodTimeLimit);
        public static CacheItemList<ReportObject, Model.Cache.ReportObject> ReportObjects = new CacheItemList<ReportObject, Model.Cache.ReportObject>(DataTypes.ReportObject);
        public static CacheItemList<StateWindowSettings, Model.Cache.StateWindowSettings> StateWindowSettings = new CacheItemList<StateWindowSettings, Model.Cache.StateWindowSettings>(DataTypes.StateWindowSettings);
        public static CacheItemList<StateWindowFilter, Model.Cache.StateWindowFilter> StateWindowFilters = new CacheItemList<StateWindowFilter, Model.Cache.StateWindowFilter>(DataTypes.StateWindowFilter);
        public static CacheItemList<StateWindowColumn, Model.Cache.StateWindowColumn> StateWindowColumns = new CacheItemList<StateWindowColumn, Model.Cache.StateWindowColumn>(DataTypes.StateWindowColumn);
        public static CacheItemList<AddressPositionAccuracy, Model.Cache.AddressPositionAccuracy> AddressPositionAccuracies = new CacheItemList<AddressPositionAccuracy, Model.Cache.AddressPositionAccuracy>(DataTypes.AddressPositionAccuracy);
        public static CacheItemList<DeliveryLifeCycle, Model.Cache.DeliveryLifeCycle> DeliveryLifeCycles = new CacheItemList<DeliveryLifeCycle, Model.Cache.DeliveryLifeCycle>(DataTypes.DeliveryLifeCycle);
        public static CacheItemList<DeliveryStatusInformation, Model.Cache.DeliveryStatusInformation> DeliveryStatusInformations = new CacheItemList<DeliveryStatusInformation, Model.Cache.DeliveryStatusInformation>(DataTypes.DeliveryStatusInformation, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<ExternalDataTransfer, Model.Cache.ExternalDataTransfer> ExternalDataTransfers = new CacheItemList<ExternalDataTransfer, Model.Cache.ExternalDataTransfer>(DataTypes.ExternalDataTransfer);
        public static CacheItemList<UserOfficeSetting, Model.Cache.UserOfficeSetting> UserOfficeSettings = new CacheItemList<UserOfficeSetting, Model.Cache.UserOfficeSetting>(DataTypes.UserOfficeSetting, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<EconomicUnit1, Model.Cache.EconomicUnit1> EconomicUnit1s = new CacheItemList<EconomicUnit1, Model.Cache.EconomicUnit1>(DataTypes.EconomicUnit1);
        public static CacheItemList<EconomicUnit2, Model.Cache.EconomicUnit2> EconomicUnit2s = new CacheItemList<EconomicUnit2, Model.Cache.EconomicUnit2>(DataTypes.EconomicUnit2);
        public static CacheItemList<EconomicUnit3, Model.Cache.EconomicUnit3> EconomicUnit3s = new CacheItemList<EconomicUnit3, Model.Cache.EconomicUnit3>(DataTypes.EconomicUnit3);
        public static CacheItemList<EconomicUnit4, Model.Cache.EconomicUnit4> EconomicUnit4s = new CacheItemList<EconomicUnit4, Model.Cache.EconomicUnit4>(DataTypes.EconomicUnit4);
        public static CacheItemList<EconomicUnit5, Model.Cache.EconomicUnit5> EconomicUnit5s = new CacheItemList<EconomicUnit5, Model.Cache.EconomicUnit5>(DataTypes.EconomicUnit5);
        public static CacheItemList<Form, Model.Cache.Form> Forms = new CacheItemList<Form, Model.Cache.Form>(DataTypes.Form);
        public static CacheItemList<Bank, Model.Cache.Bank> Banks = new CacheItemList<Bank, Model.Cache.Bank>(DataTypes.Bank);
        public static CacheItemList<CustomerCategory, Model.Cache.CustomerCategory> CustomerCategories = new CacheItemList<CustomerCategory, Model.Cache.CustomerCategory>(DataTypes.CustomerCategory);
        public static CacheItemList<InterCompanyCode, Model.Cache.InterCompanyCode> InterCompanyCodes = new CacheItemList<InterCompanyCode, Model.Cache.InterCompanyCode>(DataTypes.InterCompanyCode);
        public static CacheItemList<MessageGroup, Model.Cache.MessageGroup> MessageGroups = new CacheItemList<MessageGroup, Model.Cache.MessageGroup>(DataTypes.MessageGroup);
        public static CacheItemList<CustomerCostPool, Model.Cache.CustomerCostPool> CustomerCostPools = new CacheItemList<CustomerCostPool, Model.Cache.CustomerCostPool>(DataTypes.CustomerCostPool);
        public static CacheItemList<CustomerStatisticalGroup, Model.Cache.CustomerStatisticalGroup> CustomerStatisticalGroups = new CacheItemList<CustomerStatisticalGroup, Model.Cache.CustomerStatisticalGroup>(DataTypes.CustomerStatisticalGroup);
        public static CacheItemList<WeightCalculation, Model.Cache.WeightCalculation> WeightCalculations = new CacheItemList<WeightCalculation, Model.Cache.WeightCalculation>(DataTypes.WeightCalculation);
        public static CacheItemList<ServiceTimeGroup, Model.Cache.ServiceTimeGroup> ServiceTimeGroups = new CacheItemList<ServiceTimeGroup, Model.Cache.ServiceTimeGroup>(DataTypes.ServiceTimeGroup);
        public static CacheItemList<PackageIdCalculation, Model.Cache.PackageIdCalculation> PackageIdCalculations = new CacheItemList<PackageIdCalculation, Model.Cache.PackageIdCalculation>(DataTypes.PackageIdCalculation);
        public static CacheItemList<PackageIdExtension, Model.Cache.PackageIdExtension> PackageIdExtensions = new CacheItemList<PackageIdExtension, Model.Cache.PackageIdExtension>(DataTypes.PackageIdExtension);
        public static CacheItemList<FuelExtraGroup, Model.Cache.FuelExtraGroup> FuelExtraGroups = new CacheItemList<FuelExtraGroup, Model.Cache.FuelExtraGroup>(DataTypes.FuelExtraGroup);
        public static CacheItemList<CurrencyExtraGroup, Model.Cache.CurrencyExtraGroup> CurrencyExtraGroups = new CacheItemList<CurrencyExtraGroup, Model.Cache.CurrencyExtraGroup>(DataTypes.CurrencyExtraGroup);
        public static CacheItemList<RouteType, Model.Cache.RouteType> RouteTypes = new CacheItemList<RouteType, Model.Cache.RouteType>(DataTypes.RouteType);
        public static CacheItemList<InvoiceAdminFeeGroup, Model.Cache.InvoiceAdminFeeGroup> InvoiceAdminFeeGroups = new CacheItemList<InvoiceAdminFeeGroup, Model.Cache.InvoiceAdminFeeGroup>(DataTypes.InvoiceAdminFeeGroup);
        public static CacheItemList<InvoicePaymentCondition, Model.Cache.InvoicePaymentCondition> InvoicePaymentConditions = new CacheItemList<InvoicePaymentCondition, Model.Cache.InvoicePaymentCondition>(DataTypes.InvoicePaymentCondition);
        public static CacheItemList<InvoiceInterestRate, Model.Cache.InvoiceInterestRate> InvoiceInterestRates = new CacheItemList<InvoiceInterestRate, Model.Cache.InvoiceInterestRate>(DataTypes.InvoiceInterestRate);
        public static CacheItemList<CustomerInvoiceInterval, Model.Cache.CustomerInvoiceInterval> CustomerInvoiceIntervals = new CacheItemList<CustomerInvoiceInterval, Model.Cache.CustomerInvoiceInterval>(DataTypes.CustomerInvoiceInterval);
        public static CacheItemList<InvoiceTemplateScheme, Model.Cache.InvoiceTemplateScheme> InvoiceTemplateSchemes = new CacheItemList<InvoiceTemplateScheme, Model.Cache.InvoiceTemplateScheme>(DataTypes.InvoiceTemplateScheme);
        public static CacheItemList<InvoiceType, Model.Cache.InvoiceType> InvoiceTypes = new CacheItemList<InvoiceType, Model.Cache.InvoiceType>(DataTypes.InvoiceType);
        public static CacheItemList<InvoiceExportCollectionSetting, Model.Cache.InvoiceExportCollectionSetting> InvoiceExportCollectionSettings = new CacheItemList<InvoiceExportCollectionSetting, Model.Cache.InvoiceExportCollectionSetting>(DataTypes.InvoiceExportCollectionSetting);
        public static CacheItemList<Supplier, Model.Cache.Supplier> Suppliers = new CacheItemList<Supplier, Model.Cache.Supplier>(DataTypes.Supplier);
        /// <summary>
        /// CompactCustomers must stay above MainCustomers for the same initializer-order reason as
        /// the other filters. It is a separate list from Customers, tied to its own
        /// DataTypes.CompactCustomer.
        /// </summary>
        public static CacheItemList<CompactCustomer, Model.Cache.CompactCustomer> CompactCustomers = new CacheItemList<CompactCustomer, Model.Cache.CompactCustomer>(DataTypes.CompactCustomer);
        /// <summary>
        /// MainCustomers filters CompactCustomers, not Customers. A refresh of DataTypes.Customer
        /// reaches this view only if it also updates CompactCustomers.
        /// </summary>
        public static CacheFilter<CompactCustomer, Model.Cache.CompactCustomer> MainCustomers = new CacheFilter<CompactCustomer, Model.Cache.CompactCustomer>(CompactCustomers, MainCustomerCheck);
        public static CacheItemList<AccountsReceivableGroup, Model.Cache.AccountsReceivableGroup> AccountsReceivableGroups = new CacheItemList<AccountsReceivableGroup, Model.Cache.AccountsReceivableGroup>(DataTypes.AccountsReceivableGroup);
        public static CacheItemList<InternetOrderSetting, Model.Cache.InternetOrderSetting> InternetOrderSettings = new CacheItemList<InternetOrderSetting, Model.Cache.InternetOrderSetting>(DataTypes.InternetOrderSetting);
        public static CacheItemList<WebStyleSheet, Model.Cache.WebStyleSheet> WebStyleSheets = new CacheItemList<WebStyleSheet, Model.Cache.WebStyleSheet>(DataTypes.WebStyleSheet);
        public static CacheItemList<Image, Model.Cache.Image> Images = new CacheItemList<Image, Model.Cache.Image>(DataTypes.Image);
        public static CacheItemList<PriceRoundingType, Model.Cache.PriceRoundingType> PriceRoundingTypes = new CacheItemList<PriceRoundingType, Model.Cache.PriceRoundingType>(DataTypes.PriceRoundingType);
        public static CacheItemList<AddressSetting, Model.Cache.AddressSetting> AddressSettings = new CacheItemList<AddressSetting, Model.Cache.AddressSetting>(DataTypes.AddressSetting);
        public static CacheItemList<ResourcePriceAccess, Model.Cache.ResourcePriceAccess> ResourcePriceAccesses = new CacheItemList<ResourcePriceAccess, Model.Cache.ResourcePriceAccess>(DataTypes.ResourcePriceAccess);
        public static CacheItemList<SupplierBillExportCollectionSetting, Model.Cache.SupplierBillExportCollectionSetting> SupplierBillExportCollectionSettings = new CacheItemList<SupplierBillExportCollectionSetting, Model.Cache.SupplierBillExportCollectionSetting>(DataTypes.SupplierBillExportCollectionSetting);
        public static CacheItemList<SupplierBillExport, Model.Cache.SupplierBillExport> SupplierBillExports = new CacheItemList<SupplierBillExport, Model.Cache.SupplierBillExport>(DataTypes.SupplierBillExport);
        public static CacheItemList<BillAdditionType, Model.Cache.BillAdditionType> BillAdditionTypes = new CacheItemList<BillAdditionType, Model.Cache.BillAdditionType>(DataTypes.BillAdditionType);
        public static CacheItemList<ConsignmentCostSplit, Model.Cache.ConsignmentCostSplit> ConsignmentCostSplits = new CacheItemList<ConsignmentCostSplit, Model.Cache.ConsignmentCostSplit>(DataTypes.ConsignmentCostSplit);
        public static CacheItemList<PaymentImporter, Model.Cache.PaymentImporter> PaymentImporters = new CacheItemList<PaymentImporter, Model.Cache.PaymentImporter>(DataTypes.PaymentImporter);
        public static CacheItemList<PaymentImport, Model.Cache.PaymentImport> PaymentImports = new CacheItemList<PaymentImport, Model.Cache.PaymentImport>(DataTypes.PaymentImport);
        public static CacheItemList<InvoiceNumberSeries, Model.Cache.InvoiceNumberSeries> InvoiceNumberSeries = new CacheItemList<InvoiceNumberSeries, Model.Cache.InvoiceNumberSeries>(DataTypes.InvoiceNumberSeries);
        public static CacheItemList<BillAdditionImportFormat, Model.Cache.BillAdditionImportFormat> BillAdditionImportFormats = new CacheItemList<BillAdditionImportFormat, Model.Cache.BillAdditionImportFormat>(DataTypes.BillAdditionImportFormat);
        public static CacheItemList<MaterialSitePriceCollectionCalculation, Model.Cache.MaterialSitePriceCollectionCalculation> MaterialSitePriceCollectionCalculations = new CacheItemList<MaterialSitePriceCollectionCalculation, Model.Cache.MaterialSitePriceCollectionCalculation>(DataTypes.MaterialSitePriceCollectionCalculation);
        public static CacheItemList<SalesLedgerExportTransform, Model.Cache.SalesLedgerExportTransform> SalesLedgerExportTransforms = new CacheItemList<SalesLedgerExportTransform, Model.Cache.SalesLedgerExportTransform>(DataTypes.SalesLedgerExportTransform);
        public static CacheItemList<OrderReceptionRule, Model.Cache.OrderReceptionRule> OrderReceptionRules = new CacheItemList<OrderReceptionRule, Model.Cache.OrderReceptionRule>(DataTypes.OrderReceptionRule);
        public static CacheItemList<PackageColumnControl, Model.Cache.PackageColumnControl> PackageColumnControls = new CacheItemList<PackageColumnControl, Model.Cache.PackageColumnControl>(DataTypes.PackageColumnControl);
        public static CacheItemList<PackageColumnControlSetting, Model.Cache.PackageColumnControlSetting> PackageColumnControlSettings = new CacheItemList<PackageColumnControlSetting, Model.Cache.PackageColumnControlSetting>(DataTypes.PackageColumnControlSetting, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<SupplierBillInterval, Model.Cache.SupplierBillInterval> SupplierBillIntervals = new CacheItemList<SupplierBillInterval, Model.Cache.SupplierBillInterval>(DataTypes.SupplierBillInterval);
        public static CacheItemList<SupplierBillPeriodType, Model.Cache.SupplierBillPeriodType> SupplierBillPeriodTypes = new CacheItemList<SupplierBillPeriodType, Model.Cache.SupplierBillPeriodType>(DataTypes.SupplierBillPeriodType);
        public static CacheItemList<InvoiceExportMethod, Model.Cache.InvoiceExportMethod> InvoiceExportMethods = new CacheItemList<InvoiceExportMethod, Model.Cache.InvoiceExportMethod>(DataTypes.InvoiceExportMethod);
        public static CacheItemList<SupplierBillExportType, Model.Cache.SupplierBillExportType> SupplierBillExportTypes = new CacheItemList<SupplierBillExportType, Model.Cache.SupplierBillExportType>(DataTypes.SupplierBillExportType);
        public static CacheItemList<PaymentOccasion, Model.Cache.PaymentOccasion> PaymentOccasions = new CacheItemList<PaymentOccasion, Model.Cache.PaymentOccasion>(DataTypes.PaymentOccasion);
        public static CacheItemList<InvoiceItem, Model.Cache.InvoiceItem> InvoiceItems = new CacheItemList<InvoiceItem, Model.Cache.InvoiceItem>(DataTypes.InvoiceItem);
        public static CacheItemList<SupplierBillPeriod, Model.Cache.SupplierBillPeriod> SupplierBillPeriods = new CacheItemList<SupplierBillPeriod, Model.Cache.SupplierBillPeriod>(DataTypes.SupplierBillPeriod);
        public static CacheItemList<EmployeeProgressiveTax, Model.Cache.EmployeeProgressiveTax> EmployeeProgressiveTaxes = new CacheItemList<EmployeeProgressiveTax, Model.Cache.EmployeeProgressiveTax>(DataTypes.EmployeeProgressiveTax, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<InvoiceExport, Model.Cache.InvoiceExport> InvoiceExports = new CacheItemList<InvoiceExport, Model.Cache.InvoiceExport>(DataTypes.InvoiceExport);
        public static CacheItemList<NotificationStatus, Model.Cache.NotificationStatus> NotificationStatuses = new CacheItemList<NotificationStatus, Model.Cache.NotificationStatus>(DataTypes.NotificationStatus);
        public static CacheItemList<Terminology, Model.Cache.Terminology> Terminologies = new CacheItemList<Terminology, Model.Cache.Terminology>(DataTypes.Terminology);
        public static CacheItemList<BinaryDataProgram, Model.Cache.BinaryDataProgram> BinaryDataPrograms = new CacheItemList<BinaryDataProgram, Model.Cache.BinaryDataProgram>(DataTypes.BinaryDataProgram);
        public static CacheItemList<PodTypeSpawn, Model.Cache.PodTypeSpawn> PodTypeSpawns = new CacheItemList<PodTypeSpawn, Model.Cache.PodTypeSpawn>(DataTypes.PodTypeSpawn);
        public static CacheItemList<PodTypeSpawnPackageCopyMode, Model.Cache.PodTypeSpawnPackageCopyMode> PodTypeSpawnPackageCopyModes = new CacheItemList<PodTypeSpawnPackageCopyMode, Model.Cache.PodTypeSpawnPackageCopyMode>(DataTypes.PodTypeSpawnPackageCopyMode);
        public static CacheItemList<PodTypeSpawnType, Model.Cache.PodTypeSpawnType> PodTypeSpawnTypes = new CacheItemList<PodTypeSpawnType, Model.Cache.PodTypeSpawnType>(DataTypes.PodTypeSpawnType, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<RoutingAttribute, Model.Cache.RoutingAttribute> RoutingAttributes = new CacheItemList<RoutingAttribute, Model.Cache.RoutingAttribute>(DataTypes.RoutingAttribute);
        /// <summary>
        /// This is the last list built with the two-type-parameter form. From the next line on,
        /// lists take only the item type, and their load type is the nested
        /// CacheItemList&lt;T&gt;.CacheLoadTypes rather than
        /// Model.Cache.ResultContainer.CacheLoadTypes. The two enums are distinct types and cannot
        /// be swapped.
        /// </summary>
        public static CacheItemList<CustomerImportSetting, Model.Cache.CustomerImportSetting> CustomerImportSettings = new CacheItemList<CustomerImportSetting, Model.Cache.CustomerImportSetting>(DataTypes.CustomerImportSetting);

        /// <summary>
        /// CurrencyRates is tied to DataTypes.Currency, the same type as Currencies, and loads
        /// ByParentKey. A Currency refresh therefore concerns both the currencies and their rates.
        /// </summary>
        public static CacheItemList<CurrencyRate> CurrencyRates = new CacheItemList<CurrencyRate>(DataTypes.Currency, CacheItemList<CurrencyRate>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<TollAndEmissionVehicleType> TollAndEmissionVehicleTypes = new CacheItemList<TollAndEmissionVehicleType>(DataTypes.TollAndEmissionVehicleType);
        public static CacheItemList<EmissionClass> EmissionClasses = new CacheItemList<EmissionClass>(DataTypes.EmissionClass);
        public static CacheItemList<PriceMode> PriceModes = new CacheItemList<PriceMode>(DataTypes.PriceMode);
        public static CacheItemList<ResourceCreditingUnitType> ResourceCreditingUnitTypes = new CacheItemList<ResourceCreditingUnitType>(DataTypes.ResourceCreditingUnitType);
        public static CacheItemList<ResourceCreditingStatus> ResourceCreditingStatuses = new CacheItemList<ResourceCreditingStatus>(DataTypes.ResourceCreditingStatus);
        public static CacheItemList<PriceType> PriceTypes = new CacheItemList<PriceType>(DataTypes.PriceType);
        public static CacheItemList<PricePriceType> PricePriceTypes = new CacheItemList<PricePriceType>(DataTypes.PricePriceType);
        public static CacheItemList<PriceExpenseType> PriceExpenseTypes = new CacheItemList<PriceExpenseType>(DataTypes.PriceExpenseType);
        /// <summary>
        /// Offices uses the OfficeCacheItemList subclass rather than the plain list. Replacing it
        /// with CacheItemList&lt;Office&gt; would drop whatever that subclass adds.
        /// </summary>
        public static OfficeCacheItemList<Office> Offices = new OfficeCacheItemList<Office>(DataTypes.Office);
        public static CacheItemList<PriceCountableUnit> PriceCountableUnits = new CacheItemList<PriceCountableUnit>(DataTypes.PriceCountableUnit);
        /// <summary>
        /// HubOpeningHours is tied to DataTypes.Hub, the same type as Hubs, so hub refreshes cover
        /// it too. Unlike most child lists here, it uses the default load type, not ByParentKey.
        /// </summary>
        public static CacheItemList<HubOpeningHours> HubOpeningHours = new CacheItemList<HubOpeningHours>(DataTypes.Hub);
        /// <summary>
        /// RoundingRuleSets and WeightRoundingRules share DataTypes.RoundingRuleSet. The rule list
        /// is internal, so it can only be read inside this assembly.
        /// </summary>
        public static CacheItemList<RoundingRuleSet, Model.Cache.RoundingRuleSet> RoundingRuleSets = new CacheItemList<RoundingRuleSet, Model.Cache.RoundingRuleSet>(DataTypes.RoundingRuleSet);
        /// <summary>
        /// WeightRoundingRules uses the default load type, even though it is tied to its parent
        /// set's data type.
        /// </summary>
        internal static CacheItemList<WeightRoundingRule> WeightRoundingRules = new CacheItemList<WeightRoundingRule>(DataTypes.RoundingRuleSet);
        /// <summary>
        /// LengthRuleSets and LengthRules pair up the same way as the rounding lists: they share
        /// DataTypes.LengthRuleSet, and the rules are internal.
        /// </summary>
        public static CacheItemList<LengthRuleSet, Model.Cache.LengthRuleSet> LengthRuleSets = new CacheItemList<LengthRuleSet, Model.Cache.LengthRuleSet>(DataTypes.LengthRuleSet);
        internal static CacheItemList<LengthRule> LengthRules = new CacheItemList<LengthRule>(DataTypes.LengthRuleSet);
        /// <summary>
        /// AccessRights uses the AccessRightCacheItemList subclass and loads ByParentKey.
        /// </summary>
        public static AccessRightCacheItemList<AccessRight> AccessRights = new AccessRightCacheItemList<AccessRight>(DataTypes.AccessRight, CacheItemList<AccessRight>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// OfficeReports uses the OfficeReportCacheItemList subclass with the default load type.
        /// </summary>
        public static OfficeReportCacheItemList<OfficeReport> OfficeReports = new OfficeReportCacheItemList<OfficeReport>(DataTypes.OfficeReport);

        /// <summary>
        /// ResourceLookup is not a cache list and takes no DataTypes, so nothing here ties it to
        /// refresh messages.
        /// </summary>
        public static ResourceLookup ResourceLookup = new ResourceLookup();

        /// <summary>
        /// AddressFormatElements uses its own subclass and loads ByParentKey under
        /// DataTypes.AddressFormatElement.
        /// </summary>
        public static AddressFormatElementCacheItemList<AddressFormatElement> AddressFormatElements = new AddressFormatElementCacheItemList<AddressFormatElement>(DataTypes.AddressFormatElement, CacheItemList<AddressFormatElement>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// RouteRouteGroups, RouteServiceTypes, RouteStatusRules and AutoDispatchRules are all tied
        /// to DataTypes.Route and load ByParentKey. One Route refresh concerns these four lists as
        /// well as Routes.
        /// </summary>
        public static CacheItemList<RouteRouteGroup> RouteRouteGroups = new CacheItemList<RouteRouteGroup>(DataTypes.Route, CacheItemList<RouteRouteGroup>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<RouteServiceType> RouteServiceTypes = new CacheItemList<RouteServiceType>(DataTypes.Route, CacheItemList<RouteServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<RouteStatusRule> RouteStatusRules = new CacheItemList<RouteStatusRule>(DataTypes.Route, CacheItemList<RouteStatusRule>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<AutoDispatchRule> AutoDispatchRules = new CacheItemList<AutoDispatchRule>(DataTypes.Route, CacheItemList<AutoDispatchRule>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// OrderTabs, OrderTabRows, OrderTabItemSettings and FormUserControls all hang off
        /// DataTypes.OrderSetting by parent key, alongside OrderSettings itself.
        /// </summary>
        public static CacheItemList<OrderTab> OrderTabs = new CacheItemList<OrderTab>(DataTypes.OrderSetting, CacheItemList<OrderTab>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderTabRow> OrderTabRows = new CacheItemList<OrderTabRow>(DataTypes.OrderSetting, CacheItemList<OrderTabRow>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderTabItemSetting> OrderTabItemSettings = new CacheItemList<OrderTabItemSetting>(DataTypes.OrderSetting, CacheItemList<OrderTabItemSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<FormUserControl> FormUserControls = new CacheItemList<FormUserControl>(DataTypes.OrderSetting, CacheItemList<FormUserControl>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// PackageColumnControlsOLD hangs off DataTypes.PackageSetting by parent key. It is a
        /// separate list from PackageColumnControls, which has its own data type.
        /// </summary>
        public static CacheItemList<PackageColumnControlOLD> PackageColumnControlsOLD = new CacheItemList<PackageColumnControlOLD>(DataTypes.PackageSetting, CacheItemList<PackageColumnControlOLD>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ContainerType> ContainerTypes = new CacheItemList<ContainerType>(DataTypes.ContainerType);
        /// <summary>
        /// DangerousGoodsColumnControlSettings and PodColumnControlSettings each hang off their
        /// setting's data type by parent key.
        /// </summary>
        public static CacheItemList<DangerousGoodsColumnControlSetting> DangerousGoodsColumnControlSettings = new CacheItemList<DangerousGoodsColumnControlSetting>(DataTypes.DangerousGoodsSetting, CacheItemList<DangerousGoodsColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PodColumnControlSetting> PodColumnControlSettings = new CacheItemList<PodColumnControlSetting>(DataTypes.PodSetting, CacheItemList<PodColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PodEditorColumnControl> PodEditorColumnControls = new CacheItemList<PodEditorColumnControl>(DataTypes.PodEditorColumnControl);
        public static CacheItemList<PodEditorSettings> PodEditorSettings = new CacheItemList<PodEditorSettings>(DataTypes.PodEditorSettings);
        public static CacheItemList<NotificationType> NotificationTypes = new CacheItemList<NotificationType>(DataTypes.NotificationType);
        /// <summary>
        /// PriceConditions and PriceCollectionCalculationSubItems share
        /// DataTypes.PriceCollectionCalculation with PriceCollectionCalculations.
        /// </summary>
        public static CacheItemList<PriceCondition> PriceConditions = new CacheItemList<PriceCondition>(DataTypes.PriceCollectionCalculation, CacheItemList<PriceCondition>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceCollectionCalculationSubItem> PriceCollectionCalculationSubItems = new CacheItemList<PriceCollectionCalculationSubItem>(DataTypes.PriceCollectionCalculation, CacheItemList<PriceCollectionCalculationSubItem>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<TimeFailureReason> TimeFailureReasons = new CacheItemList<TimeFailureReason>(DataTypes.TimeFailureReason);
        /// <summary>
        /// FuelExtraRates and FuelExtraRateRules share DataTypes.FuelExtraGroup with
        /// FuelExtraGroups and load ByParentKey.
        /// </summary>
        public static CacheItemList<FuelExtraRate> FuelExtraRates = new CacheItemList<FuelExtraRate>(DataTypes.FuelExtraGroup, CacheItemList<FuelExtraRate>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<FuelExtraRateRule> FuelExtraRateRules = new CacheItemList<FuelExtraRateRule>(DataTypes.FuelExtraGroup, CacheItemList<FuelExtraRateRule>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Queries hangs off DataTypes.QuerySet by parent key, alongside QuerySets.
        /// </summary>
        public static CacheItemList<Query> Queries = new CacheItemList<Query>(DataTypes.QuerySet, CacheItemList<Query>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderAgreement> OrderAgreements = new CacheItemList<OrderAgreement>(DataTypes.OrderAgreement);
        /// <summary>
        /// PriceCollectionMembers is internal, and it loads ByParentKey under its own data type
        /// rather than a parent's.
        /// </summary>
        internal static CacheItemList<PriceCollectionMember> PriceCollectionMembers = new CacheItemList<PriceCollectionMember>(DataTypes.PriceCollectionMember, CacheItemList<PriceCollectionMember>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// The lists from here to PriceServiceVehicleTypes use their own data types but still load
        /// ByParentKey. The parent key comes from the load type, not from sharing a parent's data
        /// type.
        /// </summary>
        public static CacheItemList<PriceServiceTimeServiceType> PriceServiceTimesServiceType = new CacheItemList<PriceServiceTimeServiceType>(DataTypes.PriceServiceTimeServiceType, CacheItemList<PriceServiceTimeServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceServiceTimeTimeGroup> PriceServiceTimesTimeGroup = new CacheItemList<PriceServiceTimeTimeGroup>(DataTypes.PriceServiceTimeTimeGroup, CacheItemList<PriceServiceTimeTimeGroup>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceCollectionServiceType> PriceCollectionServiceTypes = new CacheItemList<PriceCollectionServiceType>(DataTypes.PriceCollectionServiceType, CacheItemList<PriceCollectionServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceCollectionProduct> PriceCollectionProducts = new CacheItemList<PriceCollectionProduct>(DataTypes.PriceCollectionProduct, CacheItemList<PriceCollectionProduct>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceServiceVehicleType> PriceServiceVehicleTypes = new CacheItemList<PriceServiceVehicleType>(DataTypes.PriceServiceVehicleType, CacheItemList<PriceServiceVehicleType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ResourcePricingSetting> ResourcePricingSettings = new CacheItemList<ResourcePricingSetting>(DataTypes.ResourcePricingSetting);
        public static CacheItemList<OfficeResourcePricing> OfficeResourcePricings = new CacheItemList<OfficeResourcePricing>(DataTypes.OfficeResourcePricing, CacheItemList<OfficeResourcePricing>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ResourcePriceServiceTypeFactor> ResourcePriceServiceTypeFactors = new CacheItemList<ResourcePriceServiceTypeFactor>(DataTypes.ResourcePriceServiceTypeFactor, CacheItemList<ResourcePriceServiceTypeFactor>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<SubcontractorDeliveryOption> SubcontractorDeliveryOptions = new CacheItemList<SubcontractorDeliveryOption>(DataTypes.SubcontractorDeliveryOption);
        public static CacheItemList<ShipmentChangeElement> ShipmentChangeElements = new CacheItemList<ShipmentChangeElement>(DataTypes.ShipmentChangeElement);
        public static CacheItemList<ConsignmentType> ConsignmentTypes = new CacheItemList<ConsignmentType>(DataTypes.ConsignmentType);
        public static CacheItemList<ConsignmentGroup> ConsignmentGroups = new CacheItemList<ConsignmentGroup>(DataTypes.ConsignmentGroup);
        /// <summary>
        /// ConsignmentGroupServiceTypes shares DataTypes.ConsignmentGroup with ConsignmentGroups.
        /// </summary>
        public static CacheItemList<ConsignmentGroupServiceType> ConsignmentGroupServiceTypes = new CacheItemList<ConsignmentGroupServiceType>(DataTypes.ConsignmentGroup, CacheItemList<ConsignmentGroupServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<CorrectionType> CorrectionTypes = new CacheItemList<CorrectionType>(DataTypes.CorrectionType);
        public static CacheItemList<PackageScanType> PackageScanTypes = new CacheItemList<PackageScanType>(DataTypes.PackageScanType);
        public static CacheItemList<AddressType> AddressTypes = new CacheItemList<AddressType>(DataTypes.AddressType);
        public static CacheItemList<PriceItemType> PriceItemTypes = new CacheItemList<PriceItemType>(DataTypes.PriceItemType);
        public static CacheItemList<ResourcePriceCopyMode> ResourcePriceCopyModes = new CacheItemList<ResourcePriceCopyMode>(DataTypes.ResourcePriceCopyMode);
        public static CacheItemList<PriceAccountingGroup> PriceAccountingGroups = new CacheItemList<PriceAccountingGroup>(DataTypes.PriceAccountingGroup);
        /// <summary>
        /// PriceAccountingAccounts shares DataTypes.PriceAccountingGroup with PriceAccountingGroups
        /// and loads ByParentKey.
        /// </summary>
        public static CacheItemList<PriceAccountingAccount> PriceAccountingAccounts = new CacheItemList<PriceAccountingAccount>(DataTypes.PriceAccountingGroup, CacheItemList<PriceAccountingAccount>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<MaterialSite> MaterialSites = new CacheItemList<MaterialSite>(DataTypes.MaterialSite);
        public static CacheItemList<ProductGroup> ProductGroups = new CacheItemList<ProductGroup>(DataTypes.ProductGroup);
        public static CacheItemList<MessageType> MessageTypes = new CacheItemList<MessageType>(DataTypes.MessageType);
        public static CacheItemList<WorkType> WorkTypes = new CacheItemList<WorkType>(DataTypes.WorkType);
        public static CacheItemList<InvoicePeriodType> InvoicePeriodTypes = new CacheItemList<InvoicePeriodType>(DataTypes.InvoicePeriodType);
        public static CacheItemList<AddressFormat> AddressFormats = new CacheItemList<AddressFormat>(DataTypes.AddressFormat);
        public static CacheItemList<AddressCountry> AddressCountries = new CacheItemList<AddressCountry>(DataTypes.AddressCountry);
        public static CacheItemList<PriceAccountingType> PriceAccountingTypes = new CacheItemList<PriceAccountingType>(DataTypes.PriceAccountingType);
        public static CacheItemList<AccountingScheme> AccountingSchemes = new CacheItemList<AccountingScheme>(DataTypes.AccountingScheme);
        public static CacheItemList<MobileDataSettingKey> MobileDataSettingKeys = new CacheItemList<MobileDataSettingKey>(DataTypes.MobileDataSettingKey);
        public static CacheItemList<VehicleTypeCapacity> VehicleTypeCapacities = new CacheItemList<VehicleTypeCapacity>(DataTypes.VehicleTypeCapacity);
        public static CacheItemList<VehicleTypeDeliveryOption> VehicleTypeDeliveryOptions = new CacheItemList<VehicleTypeDeliveryOption>(DataTypes.VehicleTypeDeliveryOption);
        public static CacheItemList<VehicleDeliveryOption> VehicleDeliveryOptions = new CacheItemList<VehicleDeliveryOption>(DataTypes.VehicleDeliveryOption);
        public static CacheItemList<VehicleCapacity> VehicleCapacities = new CacheItemList<VehicleCapacity>(DataTypes.VehicleCapacity);
        public static CacheItemList<DeliveryValidNext> DeliveryValidNexts = new CacheItemList<DeliveryValidNext>(DataTypes.DeliveryValidNext);
        public static CacheItemList<ExternalDataFormat> ExternalDataFormats = new CacheItemList<ExternalDataFormat>(DataTypes.ExternalDataFormat);
        public static CacheItemList<ExternalDataServicePoint> ExternalDataServicePoints = new CacheItemList<ExternalDataServicePoint>(DataTypes.ExternalDataServicePoint);
        public static CacheItemList<ExternalFileExtensionType> ExternalFileExtensionTypes = new CacheItemList<ExternalFileExtensionType>(DataTypes.ExternalFileExtensionType);
        public static CacheItemList<ExternalDataTransport> ExternalDataTransports = new CacheItemList<ExternalDataTransport>(DataTypes.ExternalDataTransport);
        public static CacheItemList<VehicleInsulation> VehicleInsulations = new CacheItemList<VehicleInsulation>(DataTypes.VehicleInsulation);
        public static CacheItemList<VehicleTempMonitoring> VehicleTempMonitorings = new CacheItemList<VehicleTempMonitoring>(DataTypes.VehicleTempMonitoring);
        public static CacheItemList<CostType> CostTypes = new CacheItemList<CostType>(DataTypes.CostType);
        public static CacheItemList<ExternalDataTextField> ExternalDataTextFields = new CacheItemList<ExternalDataTextField>(DataTypes.ExternalDataTextField);
        public static CacheItemList<InternetOrderSearchColumnControlSetting> InternetOrderSearchColumnControlSettings = new CacheItemList<InternetOrderSearchColumnControlSetting>(DataTypes.InternetOrderSearchColumnControlSetting);
        public static CacheItemList<InternetOrderElementActive> InternetOrderElementActives = new CacheItemList<InternetOrderElementActive>(DataTypes.InternetOrderElementActive);
        public static CacheItemList<InternetOrderElement> InternetOrderElements = new CacheItemList<InternetOrderElement>(DataTypes.InternetOrderElement);
        public static CacheItemList<InternetOrderSearchColumnControl> InternetOrderSearchColumnControls = new CacheItemList<InternetOrderSearchColumnControl>(DataTypes.InternetOrderSearchColumnControl);
        public static CacheItemList<DateInterval> DateIntervals = new CacheItemList<DateInterval>(DataTypes.DateInterval);
        public static CacheItemList<ReportType> ReportTypes = new CacheItemList<ReportType>(DataTypes.ReportType);
        public static CacheItemList<ReportVersion> ReportVersions = new CacheItemList<ReportVersion>(DataTypes.ReportVersion);
        /// <summary>
        /// The field name AccountsReceivable matches its element type, unlike most fields here,
        /// which are plural. It hangs off DataTypes.AccountsReceivableGroup by parent key.
        /// </summary>
        public static CacheItemList<AccountsReceivable> AccountsReceivable = new CacheItemList<AccountsReceivable>(DataTypes.AccountsReceivableGroup, CacheItemList<AccountsReceivable>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ExternalDataConverterFileType> ExternalDataConverterFileTypes = new CacheItemList<ExternalDataConverterFileType>(DataTypes.ExternalDataConverterFileType);
        public static CacheItemList<ExternalDataMessageType> ExternalDataMessageTypes = new CacheItemList<ExternalDataMessageType>(DataTypes.ExternalDataMessageType);
        public static CacheItemList<CheckDigitCalculation> CheckDigitCalculations = new CacheItemList<CheckDigitCalculation>(DataTypes.CheckDigitCalculation);
        public static CacheItemList<SalaryAgreement> SalaryAgreements = new CacheItemList<SalaryAgreement>(DataTypes.SalaryAgreement);
        public static CacheItemList<AccountingRule> AccountingRules = new CacheItemList<AccountingRule>(DataTypes.AccountingRule);
        public static CacheItemList<AccountingRuleTarget> AccountingRuleTargets = new CacheItemList<AccountingRuleTarget>(DataTypes.AccountingRuleTarget);
        public static CacheItemList<FreeTextMessageGroup> FreeTextMessageGroups = new CacheItemList<FreeTextMessageGroup>(DataTypes.FreeTextMessageGroup);
        public static CacheItemList<FreeTextMessageGroupResource> FreeTextMessageGroupResources = new CacheItemList<FreeTextMessageGroupResource>(DataTypes.FreeTextMessageGroupResource);
        public static CacheItemList<PriceItemColumnControlSetting> PriceItemColumnControlSettings = new CacheItemList<PriceItemColumnControlSetting>(DataTypes.PriceItemColumnControlSetting, CacheItemList<PriceItemColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderCheckColumnControl> OrderCheckColumnControls = new CacheItemList<OrderCheckColumnControl>(DataTypes.OrderCheckColumnControl);
        /// <summary>
        /// These four lists and OrderCheckColumnControls all use DataTypes.OrderCheckColumnControl
        /// with the default load type, not ByParentKey. A refresh of that one type concerns all
        /// five lists.
        /// </summary>
        public static CacheItemList<OrderCheckColumnControlOrder> OrderCheckColumnControlsOrder = new CacheItemList<OrderCheckColumnControlOrder>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlConsolidation> OrderCheckColumnControlsConsolidation = new CacheItemList<OrderCheckColumnControlConsolidation>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlPriceItemCost> OrderCheckColumnControlsPriceItemCost = new CacheItemList<OrderCheckColumnControlPriceItemCost>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlConsignment> OrderCheckColumnControlsConsignment = new CacheItemList<OrderCheckColumnControlConsignment>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckSettingSearch> OrderCheckSettingSearches = new CacheItemList<OrderCheckSettingSearch>(DataTypes.OrderCheckSettingSearch);
        /// <summary>
        /// CurrencyExtraRates and CurrencyExtraRateRules mirror the fuel-extra pair: they share
        /// DataTypes.CurrencyExtraGroup and load ByParentKey.
        /// </summary>
        public static CacheItemList<CurrencyExtraRate> CurrencyExtraRates = new CacheItemList<CurrencyExtraRate>(DataTypes.CurrencyExtraGroup, CacheItemList<CurrencyExtraRate>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<CurrencyExtraRateRule> CurrencyExtraRateRules = new CacheItemList<CurrencyExtraRateRule>(DataTypes.CurrencyExtraGroup, CacheItemList<CurrencyExtraRateRule>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<TripCostGroup> TripCostGroups = new CacheItemList<TripCostGroup>(DataTypes.TripCostGroup);
        public static CacheItemList<TripStatus> TripStatuses = new CacheItemList<TripStatus>(DataTypes.TripStatus);
        public static CacheItemList<ZipCodeSearchOption> ZipCodeSearchOptions = new CacheItemList<ZipCodeSearchOption>(DataTypes.ZipCodeSearchOption);
        public static CacheItemList<TariffCollection> TariffCollections = new CacheItemList<TariffCollection>(DataTypes.TariffCollection);
        public static CacheItemList<RuralDistrict> RuralDistricts = new CacheItemList<RuralDistrict>(DataTypes.RuralDistrict);
        public static CacheItemList<RuralDistrictZipCode> RuralDistrictZipCodes = new CacheItemList<RuralDistrictZipCode>(DataTypes.RuralDistrictZipCode);
        public static CacheItemList<PriceZoneZipCode> PriceZoneZipCodes = new CacheItemList<PriceZoneZipCode>(DataTypes.PriceZoneZipCode);
        public static CacheItemList<GeoZoneZipCode> GeoZoneZipCodes = new CacheItemList<GeoZoneZipCode>(DataTypes.GeoZoneZipCode);
        public static CacheItemList<Tariff> Tariffs = new CacheItemList<Tariff>(DataTypes.Tariff);
        public static CacheItemList<TariffZoneCombination> TariffZoneCombinations = new CacheItemList<TariffZoneCombination>(DataTypes.TariffZoneCombination);
        /// <summary>
        /// The data type is the singular DataTypes.OrderCheckSetting, while the field and element
        /// type are plural OrderCheckSettings.
        /// </summary>
        public static CacheItemList<OrderCheckSettings> OrderCheckSettings = new CacheItemList<OrderCheckSettings>(DataTypes.OrderCheckSetting);
        public static CacheItemList<OrderCheckColumnControlSetting> OrderCheckColumnControlSettings = new CacheItemList<OrderCheckColumnControlSetting>(DataTypes.OrderCheckColumnControlSetting, CacheItemList<OrderCheckColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceDistanceSummarising> PriceDistanceSummarisings = new CacheItemList<PriceDistanceSummarising>(DataTypes.PriceDistanceSummarising);
        public static CacheItemList<PriceTimeSummarising> PriceTimeSummarisings = new CacheItemList<PriceTimeSummarising>(DataTypes.PriceTimeSummarising);
        public static CacheItemList<OrderCheckAutoConsolidationColumnControlSetting> OrderCheckAutoConsolidationColumnControlSettings = new CacheItemList<OrderCheckAutoConsolidationColumnControlSetting>(DataTypes.OrderCheckAutoConsolidationColumnControlSetting, CacheItemList<OrderCheckAutoConsolidationColumnControlSetting>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// WorkingSessionBreaks loads ByParentKey under its own data type. WorkingSessions, on the
        /// next line, uses the default load type.
        /// </summary>
        public static CacheItemList<WorkingSessionBreak> WorkingSessionBreaks = new CacheItemList<WorkingSessionBreak>(DataTypes.WorkingSessionBreak, CacheItemList<WorkingSessionBreak>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<WorkingSession> WorkingSessions = new CacheItemList<WorkingSession>(DataTypes.WorkingSession);
        public static CacheItemList<InvoiceAttachmentMethod> InvoiceAttachmentMethods = new CacheItemList<InvoiceAttachmentMethod>(DataTypes.InvoiceAttachmentMethod);
        public static CacheItemList<TerminalPrintingPlace> TerminalPrintingPlaces = new CacheItemList<TerminalPrintingPlace>(DataTypes.TerminalPrintingPlace, CacheItemList<TerminalPrintingPlace>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<WebLogonTimeGroup> WebLogonTimeGroups = new CacheItemList<WebLogonTimeGroup>(DataTypes.WebLogonTimeGroup);
        public static CacheItemList<ScheduleSetting> ScheduleSettings = new CacheItemList<ScheduleSetting>(DataTypes.ScheduleSetting);
        public static CacheItemList<ScheduleColumnControl> ScheduleColumnControls = new CacheItemList<ScheduleColumnControl>(DataTypes.ScheduleColumnControl);
        public static CacheItemList<ScheduleColumnControlSetting> ScheduleColumnControlSettings = new CacheItemList<ScheduleColumnControlSetting>(DataTypes.ScheduleColumnControlSetting, CacheItemList<ScheduleColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ServiceTimeServiceType> ServiceTimeServiceTypes = new CacheItemList<ServiceTimeServiceType>(DataTypes.ServiceTimeServiceType, CacheItemList<ServiceTimeServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<InvoiceReminderType> InvoiceReminderTypes = new CacheItemList<InvoiceReminderType>(DataTypes.InvoiceReminderType);
        public static CacheItemList<PackageType> PackageTypes = new CacheItemList<PackageType>(DataTypes.PackageType);
        public static CacheItemList<PriceCollectionMemberCalculation> PriceCollectionMemberCalculations = new CacheItemList<PriceCollectionMemberCalculation>(DataTypes.PriceCollectionMemberCalculation);
        public static CacheItemList<DeliveryOptionPrice> DeliveryOptionPrices = new CacheItemList<DeliveryOptionPrice>(DataTypes.DeliveryOptionPrice);
        public static CacheItemList<PriceAddServicePrice> PriceAddServicePrices = new CacheItemList<PriceAddServicePrice>(DataTypes.PriceAddServicePrice);
        public static CacheItemList<PriceListServiceTypeProduct> PriceListServiceTypeProducts = new CacheItemList<PriceListServiceTypeProduct>(DataTypes.PriceListServiceTypeProduct);
        public static CacheItemList<PriceWeightDimension> PriceWeightDimensions = new CacheItemList<PriceWeightDimension>(DataTypes.PriceWeightDimension);
        public static CacheItemList<PriceCalculationPossibility> PriceCalculationPossibilities = new CacheItemList<PriceCalculationPossibility>(DataTypes.PriceCalculationPossibility);
        public static CacheItemList<ChatGroup> ChatGroups = new CacheItemList<ChatGroup>(DataTypes.ChatGroup);
        /// <summary>
        /// ChatGroupMembers loads ByParentKey under DataTypes.ChatGroupMember, not under ChatGroup.
        /// </summary>
        public static CacheItemList<ChatGroupMember> ChatGroupMembers = new CacheItemList<ChatGroupMember>(DataTypes.ChatGroupMember, CacheItemList<ChatGroupMember>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<Trip> Trips = new CacheItemList<Trip>(DataTypes.Trip);
        public static CacheItemList<MobileDeviceType> MobileDeviceTypes = new CacheItemList<MobileDeviceType>(DataTypes.MobileDeviceType);
        public static CacheItemList<MobileDataSetting> MobileDataSettings = new CacheItemList<MobileDataSetting>(DataTypes.MobileDataSetting);
        public static CacheItemList<ResourceLoan> ResourceLoans = new CacheItemList<ResourceLoan>(DataTypes.ResourceLoan);
        public static CacheItemList<InvoicePeriod> InvoicePeriods = new CacheItemList<InvoicePeriod>(DataTypes.InvoicePeriod);
        public static CacheItemList<PaymentImportFormat> PaymentImportFormats = new CacheItemList<PaymentImportFormat>(DataTypes.PaymentImportFormat);
        public static CacheItemList<DamageEventReason> DamageEventReasons = new CacheItemList<DamageEventReason>(DataTypes.DamageEventReason);
        public static CacheItemList<SupplierBillSummaryExport> SupplierBillSummaryExports = new CacheItemList<SupplierBillSummaryExport>(DataTypes.SupplierBillSummaryExport);
        /// <summary>
        /// PriceDiscounts loads ByParentKey under its own data type.
        /// </summary>
        public static CacheItemList<PriceDiscount> PriceDiscounts = new CacheItemList<PriceDiscount>(DataTypes.PriceDiscount, CacheItemList<PriceDiscount>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<AutoDispatchCostCalculationMethod> AutoDispatchCostCalculationMethods = new CacheItemList<AutoDispatchCostCalculationMethod>(DataTypes.AutoDispatchCostCalculationMethod);

        /// <summary>
        /// AddressZones is not built from a DataTypes value, so nothing in this file ties it to
        /// refresh messages.
        /// </summary>
        public static AddressZoneCache AddressZones = new AddressZoneCache();
    }
}
