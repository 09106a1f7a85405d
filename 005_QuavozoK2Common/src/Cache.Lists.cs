/*
 * Creates, as static fields of the partial Cache class, the list objects that hold cached records,
 * each bound at construction to a DataTypes value that names its data. Two generic shapes appear:
 * CacheItemList<T, TModel> pairs an element type with a Model.Cache type and may take a
 * ResultContainer.CacheLoadTypes value, while CacheItemList<T> takes only the element type and
 * names any load type through CacheItemList<T>.CacheLoadTypes. Several lists share one DataTypes
 * value, so one key can cover a parent list and its children. CacheFilter fields wrap a list
 * declared above them together with a static check method, and a few dedicated types such as
 * OfficeCacheItemList, ResourceLookup and AddressZoneCache sit beside the plain lists. C# runs
 * these initializers top to bottom within this part, an order the filters depend on.
 */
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
        /// Starts as null, and no initializer in this part stores a dictionary in it, so any code
        /// that reads it has to allow for null until a dictionary has been assigned. As a
        /// dictionary keyed by DataTypes, it holds at most one ICacheItemList per key.
        /// ConcurrentDictionary lets several threads read and write it without outside locking.
        /// </summary>
        static private ConcurrentDictionary<DataTypes, ICacheItemList> _caches = null;

        //From Implementation v2

        public static CacheItemList<Account, Model.Cache.Account> Accounts = new CacheItemList<Account, Model.Cache.Account>(DataTypes.Accounts);
        /// <summary>
        /// Customers is loaded with ForeignKey1 rather than the default load type. Changing the
        /// load type changes how the server result is read into this list, so keep it in step with
        /// what the server sends for DataTypes.Customers.
        /// </summary>
        public static CacheItemList<Customer, Model.Cache.Customer> Customers = new CacheItemList<Customer, Model.Cache.Customer>(DataTypes.Customers, Model.Cache.ResultContainer.CacheLoadTypes.ForeignKey1);
        /// <summary>
        /// Passes Ignore under its own DataTypes.CustomerOpeningHours key. HubOpeningHours, further
        /// down, is keyed differently because it borrows DataTypes.Hubs, so opening-hour data for
        /// customers and for hubs is not wired the same way. The field shares its name with its
        /// element type. In the type-argument positions, C# resolves that name to the type and not
        /// to the field, because type-name lookup does not consider fields.
        /// </summary>
        public static CacheItemList<CustomerOpeningHours, Model.Cache.CustomerOpeningHours> CustomerOpeningHours = new CacheItemList<CustomerOpeningHours, Model.Cache.CustomerOpeningHours>(DataTypes.CustomerOpeningHours, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// CustomerPriceListAccesses, CustomerProjects, CustomerReferences, ProjectNumbers and
        /// NotificationPreferences follow the same pattern: Ignore as the load type and a DataTypes
        /// key of their own. The CacheItemList that receives Ignore decides what it changes.
        /// Switching one of these lists to the default or to LoadAdditional therefore changes how
        /// that list takes in server results for its key.
        /// </summary>
        public static CacheItemList<CustomerPriceListAccess, Model.Cache.CustomerPriceListAccess> CustomerPriceListAccesses = new CacheItemList<CustomerPriceListAccess, Model.Cache.CustomerPriceListAccess>(DataTypes.CustomerPriceListAccesses, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<CustomerProject, Model.Cache.CustomerProject> CustomerProjects = new CacheItemList<CustomerProject, Model.Cache.CustomerProject>(DataTypes.CustomerProjects, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<CustomerReference, Model.Cache.CustomerReference> CustomerReferences = new CacheItemList<CustomerReference, Model.Cache.CustomerReference>(DataTypes.CustomerReferences, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<ProjectNumber, Model.Cache.ProjectNumber> ProjectNumbers = new CacheItemList<ProjectNumber, Model.Cache.ProjectNumber>(DataTypes.ProjectNumbers, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<NotificationPreference, Model.Cache.NotificationPreference> NotificationPreferences = new CacheItemList<NotificationPreference, Model.Cache.NotificationPreference>(DataTypes.NotificationPreferences, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// Passes ForeignKey1, which in this part only Customers and ObjectSchedules use.
        /// ObjectScheduleBreaks, declared next, does not share DataTypes.ObjectSchedules. It has
        /// its own DataTypes.ObjectScheduleBreaks key and loads with Ignore, so the two lists are
        /// keyed and loaded differently.
        /// </summary>
        public static CacheItemList<ObjectSchedule, Model.Cache.ObjectSchedule> ObjectSchedules = new CacheItemList<ObjectSchedule, Model.Cache.ObjectSchedule>(DataTypes.ObjectSchedules, Model.Cache.ResultContainer.CacheLoadTypes.ForeignKey1);
        public static CacheItemList<ObjectScheduleBreak, Model.Cache.ObjectScheduleBreak> ObjectScheduleBreaks = new CacheItemList<ObjectScheduleBreak, Model.Cache.ObjectScheduleBreak>(DataTypes.ObjectScheduleBreaks, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// Omits the load type, so the CacheItemList constructor's default applies. Most
        /// two-argument lists here rely on that same default. A change to the default inside
        /// CacheItemList reaches Routes and every other list that leaves the argument out, not just
        /// one of them.
        /// </summary>
        public static CacheItemList<Route, Model.Cache.Route> Routes = new CacheItemList<Route, Model.Cache.Route>(DataTypes.Routes);
        /// <summary>
        /// DataTypes members are not named uniformly: Vehicle, Employee and Subcontractor are
        /// singular, while Routes, Hubs and Containers are plural. Each declaration has to name the
        /// member exactly as the enum spells it. DataTypes.Vehicle is also a different member from
        /// DataTypes.VehicleTypes, which keys the VehicleTypes list.
        /// </summary>
        public static CacheItemList<Vehicle, Model.Cache.Vehicle> Vehicles = new CacheItemList<Vehicle, Model.Cache.Vehicle>(DataTypes.Vehicle);
        public static CacheItemList<Employee, Model.Cache.Employee> Employees = new CacheItemList<Employee, Model.Cache.Employee>(DataTypes.Employee);
        public static CacheItemList<Subcontractor, Model.Cache.Subcontractor> Subcontractors = new CacheItemList<Subcontractor, Model.Cache.Subcontractor>(DataTypes.Subcontractor);
        public static CacheItemList<Hub, Model.Cache.Hub> Hubs = new CacheItemList<Hub, Model.Cache.Hub>(DataTypes.Hubs);
        public static CacheItemList<Container, Model.Cache.Container> Containers = new CacheItemList<Container, Model.Cache.Container>(DataTypes.Containers);
        public static CacheItemList<InvoiceNumberOrder, Model.Cache.InvoiceNumberOrder> InvoiceNumberOrders = new CacheItemList<InvoiceNumberOrder, Model.Cache.InvoiceNumberOrder>(DataTypes.InvoiceNumberOrders);
        public static CacheItemList<InvoicingMode, Model.Cache.InvoicingMode> InvoicingModes = new CacheItemList<InvoicingMode, Model.Cache.InvoicingMode>(DataTypes.InvoicingModes);
        public static CacheItemList<MasterResourceType, Model.Cache.MasterResourceType> MasterResourceTypes = new CacheItemList<MasterResourceType, Model.Cache.MasterResourceType>(DataTypes.MasterResourceTypes);
        public static CacheItemList<OCRNumberType, Model.Cache.OCRNumberType> OCRNumberTypes = new CacheItemList<OCRNumberType, Model.Cache.OCRNumberType>(DataTypes.OCRNumberTypes);
        public static CacheItemList<AddressChainTimeSetting, Model.Cache.AddressChainTimeSetting> AddressChainTimeSettings = new CacheItemList<AddressChainTimeSetting, Model.Cache.AddressChainTimeSetting>(DataTypes.AddressChainTimeSettings);
        public static CacheItemList<CommissionAccountingType, Model.Cache.CommissionAccountingType> CommissionAccountingTypes = new CacheItemList<CommissionAccountingType, Model.Cache.CommissionAccountingType>(DataTypes.CommissionAccountingTypes);
        public static CacheItemList<ActiveDevice, Model.Cache.ActiveDevice> ActiveDevices = new CacheItemList<ActiveDevice, Model.Cache.ActiveDevice>(DataTypes.ActiveDevices);
        public static CacheItemList<OrderSetting, Model.Cache.OrderSetting> OrderSettings = new CacheItemList<OrderSetting, Model.Cache.OrderSetting>(DataTypes.OrderSettings);
        /// <summary>
        /// Loads with Ignore under DataTypes.FormControls. It is separate from FormUserControls,
        /// which hangs off DataTypes.OrderSettings, and from Forms, which has DataTypes.Forms. The
        /// key of any one of these three lists does not name either of the other two.
        /// </summary>
        public static CacheItemList<FormControl, Model.Cache.FormControl> FormControls = new CacheItemList<FormControl, Model.Cache.FormControl>(DataTypes.FormControls, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// Keyed by DataTypes.PodSettings. PodColumnControlSettings, further down, is keyed by
        /// DataTypes.PodSetting, a separate member of the enum. Despite the similar names, these
        /// two lists do not share a key the way DangerousGoodsSettings and its column-control
        /// settings do.
        /// </summary>
        public static CacheItemList<PodSetting, Model.Cache.PodSetting> PodSettings = new CacheItemList<PodSetting, Model.Cache.PodSetting>(DataTypes.PodSettings);
        public static CacheItemList<BillAdditionImport, Model.Cache.BillAdditionImport> BillAdditionImports = new CacheItemList<BillAdditionImport, Model.Cache.BillAdditionImport>(DataTypes.BillAdditionImports);
        public static CacheItemList<PodColumnControl, Model.Cache.PodColumnControl> PodColumnControls = new CacheItemList<PodColumnControl, Model.Cache.PodColumnControl>(DataTypes.PodColumnControls);
        public static CacheItemList<Report, Model.Cache.Report> Reports = new CacheItemList<Report, Model.Cache.Report>(DataTypes.Reports);
        public static CacheItemList<PriceItemSetting, Model.Cache.PriceItemSetting> PriceItemSettings = new CacheItemList<PriceItemSetting, Model.Cache.PriceItemSetting>(DataTypes.PriceItemSettings);
        public static CacheItemList<PriceItemColumnControl, Model.Cache.PriceItemColumnControl> PriceItemColumnControls = new CacheItemList<PriceItemColumnControl, Model.Cache.PriceItemColumnControl>(DataTypes.PriceItemColumnControls);
        public static CacheItemList<PackageSetting, Model.Cache.PackageSetting> PackageSettings = new CacheItemList<PackageSetting, Model.Cache.PackageSetting>(DataTypes.PackageSettings);
        /// <summary>
        /// DangerousGoodsColumnControlSettings, further down, loads ByParentKey under this same
        /// DataTypes.DangerousGoodsSettings key, so one key covers both lists.
        /// DangerousGoodsColumnControls, declared next, keeps its own
        /// DataTypes.DangerousGoodsColumnControls key and is not part of that pairing.
        /// </summary>
        public static CacheItemList<DangerousGoodsSetting, Model.Cache.DangerousGoodsSetting> DangerousGoodsSettings = new CacheItemList<DangerousGoodsSetting, Model.Cache.DangerousGoodsSetting>(DataTypes.DangerousGoodsSettings);
        public static CacheItemList<DangerousGoodsColumnControl, Model.Cache.DangerousGoodsColumnControl> DangerousGoodsColumnControls = new CacheItemList<DangerousGoodsColumnControl, Model.Cache.DangerousGoodsColumnControl>(DataTypes.DangerousGoodsColumnControls);
        public static CacheItemList<Region, Model.Cache.Region> Regions = new CacheItemList<Region, Model.Cache.Region>(DataTypes.Regions);
        /// <summary>
        /// The field and its key are named ServiceTypes, but the element type is PriceServiceType,
        /// so a search for a field named after the element type will not find it. It is one of
        /// eight lists here that pass LoadAdditional, and all eight use the two-argument form.
        /// </summary>
        public static CacheItemList<PriceServiceType, Model.Cache.PriceServiceType> ServiceTypes = new CacheItemList<PriceServiceType, Model.Cache.PriceServiceType>(DataTypes.ServiceTypes, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<ApplicationUser, Model.Cache.ApplicationUser> ApplicationUsers = new CacheItemList<ApplicationUser, Model.Cache.ApplicationUser>(DataTypes.ApplicationUsers);
        public static CacheItemList<Trail, Model.Cache.Trail> Trails = new CacheItemList<Trail, Model.Cache.Trail>(DataTypes.Trails);
        public static CacheItemList<Payer, Model.Cache.Payer> Payers = new CacheItemList<Payer, Model.Cache.Payer>(DataTypes.Payers);
        public static CacheItemList<DeliveryOption, Model.Cache.DeliveryOption> DeliveryOptions = new CacheItemList<DeliveryOption, Model.Cache.DeliveryOption>(DataTypes.DeliveryOptions);
        public static CacheItemList<QuerySet, Model.Cache.QuerySet> QuerySets = new CacheItemList<QuerySet, Model.Cache.QuerySet>(DataTypes.QuerySets);
        public static CacheItemList<AccountingProject, Model.Cache.AccountingProject> AccountingProjects = new CacheItemList<AccountingProject, Model.Cache.AccountingProject>(DataTypes.AccountingProjects);
        public static CacheItemList<DamageReason, Model.Cache.DamageReason> DamageReasons = new CacheItemList<DamageReason, Model.Cache.DamageReason>(DataTypes.DamageReasons);
        public static CacheItemList<DamageTypeEvent, Model.Cache.DamageTypeEvent> DamageTypeEvents = new CacheItemList<DamageTypeEvent, Model.Cache.DamageTypeEvent>(DataTypes.DamageTypeEvents);
        public static CacheItemList<DamageEvent, Model.Cache.DamageEvent> DamageEvents = new CacheItemList<DamageEvent, Model.Cache.DamageEvent>(DataTypes.DamageEvents);
        public static CacheItemList<DamageType, Model.Cache.DamageType> DamageTypes = new CacheItemList<DamageType, Model.Cache.DamageType>(DataTypes.DamageTypes);
        public static CacheItemList<Holiday, Model.Cache.Holiday> Holidays = new CacheItemList<Holiday, Model.Cache.Holiday>(DataTypes.Holidays);
        /// <summary>
        /// The element type is spelled GISProvider, while the field and the key use GisProviders.
        /// C# names are case-sensitive, so each spelling has to be kept exactly where it appears.
        /// </summary>
        public static CacheItemList<GISProvider, Model.Cache.GISProvider> GisProviders = new CacheItemList<GISProvider, Model.Cache.GISProvider>(DataTypes.GisProviders);
        public static CacheItemList<RouteGroup, Model.Cache.RouteGroup> RouteGroups = new CacheItemList<RouteGroup, Model.Cache.RouteGroup>(DataTypes.RouteGroups);
        /// <summary>
        /// Loads with LoadAdditional under DataTypes.PriceVehicleTypes. VehicleTypes and
        /// PriceServiceVehicleTypes each carry their own key, one with the default load type and
        /// the other with ByParentKey. The result is three vehicle-type lists under three keys.
        /// </summary>
        public static CacheItemList<PriceVehicleType, Model.Cache.PriceVehicleType> PriceVehicleTypes = new CacheItemList<PriceVehicleType, Model.Cache.PriceVehicleType>(DataTypes.PriceVehicleTypes, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        /// <summary>
        /// Keyed by DataTypes.Countries. AddressCountries, further down, uses
        /// DataTypes.AddressCountry, so the two country lists sit under separate keys.
        /// </summary>
        public static CacheItemList<Country, Model.Cache.Country> Countries = new CacheItemList<Country, Model.Cache.Country>(DataTypes.Countries);

        public static CacheItemList<ServiceList, Model.Cache.ServiceList> ServiceLists = new CacheItemList<ServiceList, Model.Cache.ServiceList>(DataTypes.ServiceLists);
        /// <summary>
        /// Must stay above CustomerPriceLists and ResourcePriceLists. Static field initializers run
        /// in textual order within one part of a class, so if PriceLists moved below them, both
        /// filters would be built while PriceLists still held null. The field is public and not
        /// readonly. Assigning another list to it later does not change the argument the filters
        /// were constructed with.
        /// </summary>
        public static CacheItemList<PriceList, Model.Cache.PriceList> PriceLists = new CacheItemList<PriceList, Model.Cache.PriceList>(DataTypes.PriceLists);
        /// <summary>
        /// Takes no DataTypes key of its own; in this declaration its only tie to data is the
        /// PriceLists object. CustomerPriceListCheck is named in a static field initializer, so it
        /// has to be a static method, because an instance method cannot be referenced there.
        /// </summary>
        public static CacheFilter<PriceList, Model.Cache.PriceList> CustomerPriceLists = new CacheFilter<PriceList, Model.Cache.PriceList>(PriceLists, CustomerPriceListCheck);
        /// <summary>
        /// Receives the same PriceLists object as CustomerPriceLists. The two filters differ only
        /// in the check method, which here is ResourcePriceListCheck.
        /// </summary>
        public static CacheFilter<PriceList, Model.Cache.PriceList> ResourcePriceLists = new CacheFilter<PriceList, Model.Cache.PriceList>(PriceLists, ResourcePriceListCheck);
        /// <summary>
        /// Declared before SubPodTypes and MainPodTypes for the same reason as PriceLists. Both
        /// filters read this field in their initializers, and if PodTypes were declared below them
        /// it would still be null when they ran.
        /// </summary>
        public static CacheItemList<PodType, Model.Cache.PodType> PodTypes = new CacheItemList<PodType, Model.Cache.PodType>(DataTypes.PodTypes);
        /// <summary>
        /// SubPodTypes and MainPodTypes wrap the one PodTypes object, with SubPodTypeCheck and
        /// MainPodTypeCheck as their checks. Like the price-list filters, neither has a DataTypes
        /// key.
        /// </summary>
        public static CacheFilter<PodType, Model.Cache.PodType> SubPodTypes = new CacheFilter<PodType, Model.Cache.PodType>(PodTypes, SubPodTypeCheck);
        public static CacheFilter<PodType, Model.Cache.PodType> MainPodTypes = new CacheFilter<PodType, Model.Cache.PodType>(PodTypes, MainPodTypeCheck);
        /// <summary>
        /// Loads with Ignore, yet PriceConditions and PriceCollectionCalculationSubItems, which
        /// share its DataTypes.PriceCollectionCalculations key, load ByParentKey. One key therefore
        /// covers three lists built with two different load types.
        /// </summary>
        public static CacheItemList<PriceCollectionCalculation, Model.Cache.PriceCollectionCalculation> PriceCollectionCalculations = new CacheItemList<PriceCollectionCalculation, Model.Cache.PriceCollectionCalculation>(DataTypes.PriceCollectionCalculations, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// Keyed by DataTypes.Currencies. CurrencyExtraGroups and the currency extra-rate lists use
        /// DataTypes.CurrencyExtraGroups instead, so they sit under a different key from the
        /// currencies themselves.
        /// </summary>
        public static CacheItemList<Currency, Model.Cache.Currency> Currencies = new CacheItemList<Currency, Model.Cache.Currency>(DataTypes.Currencies);
        /// <summary>
        /// Loads with LoadAdditional under DataTypes.PriceZones. PriceZoneZipCodes,
        /// PriceZoneCollections and PriceZoneGeoZones each carry their own key, so none of them
        /// shares a key with PriceZones.
        /// </summary>
        public static CacheItemList<PriceZone, Model.Cache.PriceZone> PriceZones = new CacheItemList<PriceZone, Model.Cache.PriceZone>(DataTypes.PriceZones, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<DeliveryInvoiceStatus, Model.Cache.DeliveryInvoiceStatus> DeliveryInvoiceStatuses = new CacheItemList<DeliveryInvoiceStatus, Model.Cache.DeliveryInvoiceStatus>(DataTypes.DeliveryInvoiceStatuses);
        public static CacheItemList<DeliveryCreateType, Model.Cache.DeliveryCreateType> DeliveryCreateTypes = new CacheItemList<DeliveryCreateType, Model.Cache.DeliveryCreateType>(DataTypes.DeliveryCreateTypes);
        public static CacheItemList<CapacityType, Model.Cache.CapacityType> CapacityTypes = new CacheItemList<CapacityType, Model.Cache.CapacityType>(DataTypes.CapacityTypes);
        public static CacheItemList<LooseItemType, Model.Cache.LooseItemType> LooseItemTypes = new CacheItemList<LooseItemType, Model.Cache.LooseItemType>(DataTypes.LooseItemTypes);
        public static CacheItemList<BankAccount, Model.Cache.BankAccount> BankAccounts = new CacheItemList<BankAccount, Model.Cache.BankAccount>(DataTypes.BankAccounts);
        public static CacheItemList<TaxRate, Model.Cache.TaxRate> TaxRates = new CacheItemList<TaxRate, Model.Cache.TaxRate>(DataTypes.TaxRates);
        public static CacheItemList<CorrectionCommentType, Model.Cache.CorrectionCommentType> CorrectionCommentTypes = new CacheItemList<CorrectionCommentType, Model.Cache.CorrectionCommentType>(DataTypes.CorrectionCommentTypes);
        /// <summary>
        /// Loads with Ignore under DataTypes.Products. ProductGroups and PriceCollectionProducts
        /// are keyed separately; PriceCollectionProducts loads ByParentKey under
        /// DataTypes.PriceCollectionProduct.
        /// </summary>
        public static CacheItemList<Product, Model.Cache.Product> Products = new CacheItemList<Product, Model.Cache.Product>(DataTypes.Products, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// Uses LoadAdditional, like PriceZones. GeoZoneCollections and GeoZoneZipCodes have their
        /// own keys and the default load type.
        /// </summary>
        public static CacheItemList<GeoZone, Model.Cache.GeoZone> GeoZones = new CacheItemList<GeoZone, Model.Cache.GeoZone>(DataTypes.GeoZones, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<FileStorageFileType, Model.Cache.FileStorageFileType> FileStorageFileTypes = new CacheItemList<FileStorageFileType, Model.Cache.FileStorageFileType>(DataTypes.FileStorageFileTypes);
        /// <summary>
        /// Loads with Ignore under DataTypes.PriceCollections. The internal PriceCollectionMembers
        /// list and the public PriceCollectionMemberCalculations list each have their own key, not
        /// this one.
        /// </summary>
        public static CacheItemList<PriceCollection, Model.Cache.PriceCollection> PriceCollections = new CacheItemList<PriceCollection, Model.Cache.PriceCollection>(DataTypes.PriceCollections, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<OrderConsolidationType, Model.Cache.OrderConsolidationType> OrderConsolidationTypes = new CacheItemList<OrderConsolidationType, Model.Cache.OrderConsolidationType>(DataTypes.OrderConsolidationTypes);
        /// <summary>
        /// The key DataTypes.PriceZoneGeoZones is separate from both DataTypes.PriceZones and
        /// DataTypes.GeoZones, even though all three lists pass LoadAdditional.
        /// </summary>
        public static CacheItemList<PriceZoneGeoZone, Model.Cache.PriceZoneGeoZone> PriceZoneGeoZones = new CacheItemList<PriceZoneGeoZone, Model.Cache.PriceZoneGeoZone>(DataTypes.PriceZoneGeoZones, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        /// <summary>
        /// PriceListServiceLists and PriceListServiceTypes both load with Ignore under keys of
        /// their own. PriceListServiceTypeProducts, further down, has yet another key and the
        /// default load type.
        /// </summary>
        public static CacheItemList<PriceListServiceList, Model.Cache.PriceListServiceList> PriceListServiceLists = new CacheItemList<PriceListServiceList, Model.Cache.PriceListServiceList>(DataTypes.PriceListServiceLists, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<PriceListServiceType, Model.Cache.PriceListServiceType> PriceListServiceTypes = new CacheItemList<PriceListServiceType, Model.Cache.PriceListServiceType>(DataTypes.PriceListServiceTypes, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);

        /// <summary>
        /// Of the lists with DeliveryOption in their names, only this one passes LoadAdditional.
        /// DeliveryOptions, SubcontractorDeliveryOptions, VehicleTypeDeliveryOptions,
        /// VehicleDeliveryOptions and DeliveryOptionPrices each have their own key and the default
        /// load type.
        /// </summary>
        public static CacheItemList<CustomerDeliveryOption, Model.Cache.CustomerDeliveryOption> CustomerDeliveryOptions = new CacheItemList<CustomerDeliveryOption, Model.Cache.CustomerDeliveryOption>(DataTypes.CustomerDeliveryOptions, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<DriverMessageStatus, Model.Cache.DriverMessageStatus> DriverMessageStatuses = new CacheItemList<DriverMessageStatus, Model.Cache.DriverMessageStatus>(DataTypes.DriverMessageStatuses);
        /// <summary>
        /// Uses LoadAdditional. PriceAddServicePrices, further down, has its own key and the
        /// default load type, not DataTypes.PriceAddServiceTypes.
        /// </summary>
        public static CacheItemList<PriceAddServiceType, Model.Cache.PriceAddServiceType> PriceAddServiceTypes = new CacheItemList<PriceAddServiceType, Model.Cache.PriceAddServiceType>(DataTypes.PriceAddServiceTypes, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<ShipmentSyncStatus, Model.Cache.ShipmentSyncStatus> ShipmentSyncStatuses = new CacheItemList<ShipmentSyncStatus, Model.Cache.ShipmentSyncStatus>(DataTypes.ShipmentSyncStatuses);
        public static CacheItemList<ShipmentType, Model.Cache.ShipmentType> ShipmentTypes = new CacheItemList<ShipmentType, Model.Cache.ShipmentType>(DataTypes.ShipmentTypes);
        public static CacheItemList<Status, Model.Cache.Status> Statuses = new CacheItemList<Status, Model.Cache.Status>(DataTypes.Statuses);
        public static CacheItemList<VehicleType, Model.Cache.VehicleType> VehicleTypes = new CacheItemList<VehicleType, Model.Cache.VehicleType>(DataTypes.VehicleTypes);
        public static CacheItemList<ZoneDirectionCode, Model.Cache.ZoneDirectionCode> ZoneDirectionCodes = new CacheItemList<ZoneDirectionCode, Model.Cache.ZoneDirectionCode>(DataTypes.ZoneDirectionCodes);
        public static CacheItemList<GeoZoneCollection, Model.Cache.GeoZoneCollection> GeoZoneCollections = new CacheItemList<GeoZoneCollection, Model.Cache.GeoZoneCollection>(DataTypes.GeoZoneCollections);
        public static CacheItemList<PriceZoneCollection, Model.Cache.PriceZoneCollection> PriceZoneCollections = new CacheItemList<PriceZoneCollection, Model.Cache.PriceZoneCollection>(DataTypes.PriceZoneCollections);
        public static CacheItemList<PodTimeLimit, Model.Cache.PodTimeLimit> PodTimeLimits = new CacheItemList<PodTimeLimit, Model.Cache.PodTimeLimit>(DataTypes.PodTimeLimits);
        public static CacheItemList<ReportObject, Model.Cache.ReportObject> ReportObjects = new CacheItemList<ReportObject, Model.Cache.ReportObject>(DataTypes.ReportObjects);
        /// <summary>
        /// Another field named like its element type; in the generic arguments, the name resolves
        /// to the type. StateWindowSettings, StateWindowFilters and StateWindowColumns are three
        /// lists under three keys, and none of them loads ByParentKey.
        /// </summary>
        public static CacheItemList<StateWindowSettings, Model.Cache.StateWindowSettings> StateWindowSettings = new CacheItemList<StateWindowSettings, Model.Cache.StateWindowSettings>(DataTypes.StateWindowSettings);
        public static CacheItemList<StateWindowFilter, Model.Cache.StateWindowFilter> StateWindowFilters = new CacheItemList<StateWindowFilter, Model.Cache.StateWindowFilter>(DataTypes.StateWindowFilters);
        public static CacheItemList<StateWindowColumn, Model.Cache.StateWindowColumn> StateWindowColumns = new CacheItemList<StateWindowColumn, Model.Cache.StateWindowColumn>(DataTypes.StateWindowColumns);
        public static CacheItemList<AddressPositionAccuracy, Model.Cache.AddressPositionAccuracy> AddressPositionAccuracies = new CacheItemList<AddressPositionAccuracy, Model.Cache.AddressPositionAccuracy>(DataTypes.AddressPositionAccuracies);
        public static CacheItemList<DeliveryLifeCycle, Model.Cache.DeliveryLifeCycle> DeliveryLifeCycles = new CacheItemList<DeliveryLifeCycle, Model.Cache.DeliveryLifeCycle>(DataTypes.DeliveryLifeCycles);
        /// <summary>
        /// The last list in this part to pass LoadAdditional. DeliveryLifeCycles, declared just
        /// before it, keeps the default load type under its own key.
        /// </summary>
        public static CacheItemList<DeliveryStatusInformation, Model.Cache.DeliveryStatusInformation> DeliveryStatusInformations = new CacheItemList<DeliveryStatusInformation, Model.Cache.DeliveryStatusInformation>(DataTypes.DeliveryStatusInformations, Model.Cache.ResultContainer.CacheLoadTypes.LoadAdditional);
        public static CacheItemList<ExternalDataTransfer, Model.Cache.ExternalDataTransfer> ExternalDataTransfers = new CacheItemList<ExternalDataTransfer, Model.Cache.ExternalDataTransfer>(DataTypes.ExternalDataTransfers);
        /// <summary>
        /// Loads with Ignore under DataTypes.UserOfficeSettings. Offices, further down, is a
        /// different list type, OfficeCacheItemList&lt;Office&gt;, keyed by DataTypes.Office, so
        /// office settings and offices are under separate keys.
        /// </summary>
        public static CacheItemList<UserOfficeSetting, Model.Cache.UserOfficeSetting> UserOfficeSettings = new CacheItemList<UserOfficeSetting, Model.Cache.UserOfficeSetting>(DataTypes.UserOfficeSettings, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        /// <summary>
        /// EconomicUnit1s through EconomicUnit5s are five separate lists. Each has its own element
        /// type, its own Model.Cache type and its own DataTypes key, and all five use the default
        /// load type.
        /// </summary>
        public static CacheItemList<EconomicUnit1, Model.Cache.EconomicUnit1> EconomicUnit1s = new CacheItemList<EconomicUnit1, Model.Cache.EconomicUnit1>(DataTypes.EconomicUnit1s);
        public static CacheItemList<EconomicUnit2, Model.Cache.EconomicUnit2> EconomicUnit2s = new CacheItemList<EconomicUnit2, Model.Cache.EconomicUnit2>(DataTypes.EconomicUnit2s);
        public static CacheItemList<EconomicUnit3, Model.Cache.EconomicUnit3> EconomicUnit3s = new CacheItemList<EconomicUnit3, Model.Cache.EconomicUnit3>(DataTypes.EconomicUnit3s);
        public static CacheItemList<EconomicUnit4, Model.Cache.EconomicUnit4> EconomicUnit4s = new CacheItemList<EconomicUnit4, Model.Cache.EconomicUnit4>(DataTypes.EconomicUnit4s);
        public static CacheItemList<EconomicUnit5, Model.Cache.EconomicUnit5> EconomicUnit5s = new CacheItemList<EconomicUnit5, Model.Cache.EconomicUnit5>(DataTypes.EconomicUnit5s);
        public static CacheItemList<Form, Model.Cache.Form> Forms = new CacheItemList<Form, Model.Cache.Form>(DataTypes.Forms);
        public static CacheItemList<Bank, Model.Cache.Bank> Banks = new CacheItemList<Bank, Model.Cache.Bank>(DataTypes.Banks);
        public static CacheItemList<CustomerCategory, Model.Cache.CustomerCategory> CustomerCategories = new CacheItemList<CustomerCategory, Model.Cache.CustomerCategory>(DataTypes.CustomerCategories);
        public static CacheItemList<InterCompanyCode, Model.Cache.InterCompanyCode> InterCompanyCodes = new CacheItemList<InterCompanyCode, Model.Cache.InterCompanyCode>(DataTypes.InterCompanyCodes);
        public static CacheItemList<MessageGroup, Model.Cache.MessageGroup> MessageGroups = new CacheItemList<MessageGroup, Model.Cache.MessageGroup>(DataTypes.MessageGroups);
        public static CacheItemList<CustomerCostPool, Model.Cache.CustomerCostPool> CustomerCostPools = new CacheItemList<CustomerCostPool, Model.Cache.CustomerCostPool>(DataTypes.CustomerCostPools);
        public static CacheItemList<CustomerStatisticalGroup, Model.Cache.CustomerStatisticalGroup> CustomerStatisticalGroups = new CacheItemList<CustomerStatisticalGroup, Model.Cache.CustomerStatisticalGroup>(DataTypes.CustomerStatisticalGroups);
        public static CacheItemList<WeightCalculation, Model.Cache.WeightCalculation> WeightCalculations = new CacheItemList<WeightCalculation, Model.Cache.WeightCalculation>(DataTypes.WeightCalculations);
        public static CacheItemList<ServiceTimeGroup, Model.Cache.ServiceTimeGroup> ServiceTimeGroups = new CacheItemList<ServiceTimeGroup, Model.Cache.ServiceTimeGroup>(DataTypes.ServiceTimeGroups);
        public static CacheItemList<PackageIdCalculation, Model.Cache.PackageIdCalculation> PackageIdCalculations = new CacheItemList<PackageIdCalculation, Model.Cache.PackageIdCalculation>(DataTypes.PackageIdCalculations);
        public static CacheItemList<PackageIdExtension, Model.Cache.PackageIdExtension> PackageIdExtensions = new CacheItemList<PackageIdExtension, Model.Cache.PackageIdExtension>(DataTypes.PackageIdExtensions);
        public static CacheItemList<FuelExtraGroup, Model.Cache.FuelExtraGroup> FuelExtraGroups = new CacheItemList<FuelExtraGroup, Model.Cache.FuelExtraGroup>(DataTypes.FuelExtraGroups);
        public static CacheItemList<CurrencyExtraGroup, Model.Cache.CurrencyExtraGroup> CurrencyExtraGroups = new CacheItemList<CurrencyExtraGroup, Model.Cache.CurrencyExtraGroup>(DataTypes.CurrencyExtraGroups);
        public static CacheItemList<RouteType, Model.Cache.RouteType> RouteTypes = new CacheItemList<RouteType, Model.Cache.RouteType>(DataTypes.RouteTypes);
        public static CacheItemList<InvoiceAdminFeeGroup, Model.Cache.InvoiceAdminFeeGroup> InvoiceAdminFeeGroups = new CacheItemList<InvoiceAdminFeeGroup, Model.Cache.InvoiceAdminFeeGroup>(DataTypes.InvoiceAdminFeeGroups);
        public static CacheItemList<InvoicePaymentCondition, Model.Cache.InvoicePaymentCondition> InvoicePaymentConditions = new CacheItemList<InvoicePaymentCondition, Model.Cache.InvoicePaymentCondition>(DataTypes.InvoicePaymentConditions);
        public static CacheItemList<InvoiceInterestRate, Model.Cache.InvoiceInterestRate> InvoiceInterestRates = new CacheItemList<InvoiceInterestRate, Model.Cache.InvoiceInterestRate>(DataTypes.InvoiceInterestRates);
        public static CacheItemList<CustomerInvoiceInterval, Model.Cache.CustomerInvoiceInterval> CustomerInvoiceIntervals = new CacheItemList<CustomerInvoiceInterval, Model.Cache.CustomerInvoiceInterval>(DataTypes.CustomerInvoiceIntervals);
        public static CacheItemList<InvoiceTemplateScheme, Model.Cache.InvoiceTemplateScheme> InvoiceTemplateSchemes = new CacheItemList<InvoiceTemplateScheme, Model.Cache.InvoiceTemplateScheme>(DataTypes.InvoiceTemplateSchemes);
        public static CacheItemList<InvoiceType, Model.Cache.InvoiceType> InvoiceTypes = new CacheItemList<InvoiceType, Model.Cache.InvoiceType>(DataTypes.InvoiceTypes);
        public static CacheItemList<InvoiceExportCollectionSetting, Model.Cache.InvoiceExportCollectionSetting> InvoiceExportCollectionSettings = new CacheItemList<InvoiceExportCollectionSetting, Model.Cache.InvoiceExportCollectionSetting>(DataTypes.InvoiceExportCollectionSettings);
        public static CacheItemList<Supplier, Model.Cache.Supplier> Suppliers = new CacheItemList<Supplier, Model.Cache.Supplier>(DataTypes.Suppliers);
        /// <summary>
        /// Keyed by DataTypes.CompactCustomers, not DataTypes.Customers. MainCustomers reads this
        /// field in its initializer, so this declaration must stay above it, for the same
        /// textual-order reason as PriceLists.
        /// </summary>
        public static CacheItemList<CompactCustomer, Model.Cache.CompactCustomer> CompactCustomers = new CacheItemList<CompactCustomer, Model.Cache.CompactCustomer>(DataTypes.CompactCustomers);
        /// <summary>
        /// MainCustomers filters CompactCustomers, not Customers. A refresh of DataTypes.Customers
        /// reaches this view only if it also updates CompactCustomers.
        /// </summary>
        public static CacheFilter<CompactCustomer, Model.Cache.CompactCustomer> MainCustomers = new CacheFilter<CompactCustomer, Model.Cache.CompactCustomer>(CompactCustomers, MainCustomerCheck);
        public static CacheItemList<AccountsReceivableGroup, Model.Cache.AccountsReceivableGroup> AccountsReceivableGroups = new CacheItemList<AccountsReceivableGroup, Model.Cache.AccountsReceivableGroup>(DataTypes.AccountsReceivableGroups);
        public static CacheItemList<InternetOrderSetting, Model.Cache.InternetOrderSetting> InternetOrderSettings = new CacheItemList<InternetOrderSetting, Model.Cache.InternetOrderSetting>(DataTypes.InternetOrderSettings);
        public static CacheItemList<WebStyleSheet, Model.Cache.WebStyleSheet> WebStyleSheets = new CacheItemList<WebStyleSheet, Model.Cache.WebStyleSheet>(DataTypes.WebStyleSheets);
        public static CacheItemList<Image, Model.Cache.Image> Images = new CacheItemList<Image, Model.Cache.Image>(DataTypes.Images);
        public static CacheItemList<PriceRoundingType, Model.Cache.PriceRoundingType> PriceRoundingTypes = new CacheItemList<PriceRoundingType, Model.Cache.PriceRoundingType>(DataTypes.PriceRoundingTypes);
        public static CacheItemList<AddressSetting, Model.Cache.AddressSetting> AddressSettings = new CacheItemList<AddressSetting, Model.Cache.AddressSetting>(DataTypes.AddressSettings);
        public static CacheItemList<ResourcePriceAccess, Model.Cache.ResourcePriceAccess> ResourcePriceAccesses = new CacheItemList<ResourcePriceAccess, Model.Cache.ResourcePriceAccess>(DataTypes.ResourcePriceAccesses);
        public static CacheItemList<SupplierBillExportCollectionSetting, Model.Cache.SupplierBillExportCollectionSetting> SupplierBillExportCollectionSettings = new CacheItemList<SupplierBillExportCollectionSetting, Model.Cache.SupplierBillExportCollectionSetting>(DataTypes.SupplierBillExportCollectionSettings);
        public static CacheItemList<SupplierBillExport, Model.Cache.SupplierBillExport> SupplierBillExports = new CacheItemList<SupplierBillExport, Model.Cache.SupplierBillExport>(DataTypes.SupplierBillExports);
        public static CacheItemList<BillAdditionType, Model.Cache.BillAdditionType> BillAdditionTypes = new CacheItemList<BillAdditionType, Model.Cache.BillAdditionType>(DataTypes.BillAdditionTypes);
        public static CacheItemList<ConsignmentCostSplit, Model.Cache.ConsignmentCostSplit> ConsignmentCostSplits = new CacheItemList<ConsignmentCostSplit, Model.Cache.ConsignmentCostSplit>(DataTypes.ConsignmentCostSplits);
        public static CacheItemList<PaymentImporter, Model.Cache.PaymentImporter> PaymentImporters = new CacheItemList<PaymentImporter, Model.Cache.PaymentImporter>(DataTypes.PaymentImporters);
        public static CacheItemList<PaymentImport, Model.Cache.PaymentImport> PaymentImports = new CacheItemList<PaymentImport, Model.Cache.PaymentImport>(DataTypes.PaymentImports);
        /// <summary>
        /// The field, the element type and the key all use the name InvoiceNumberSeries.
        /// InvoiceNumberOrders, near the top, is a separate list with its own key.
        /// </summary>
        public static CacheItemList<InvoiceNumberSeries, Model.Cache.InvoiceNumberSeries> InvoiceNumberSeries = new CacheItemList<InvoiceNumberSeries, Model.Cache.InvoiceNumberSeries>(DataTypes.InvoiceNumberSeries);
        public static CacheItemList<BillAdditionImportFormat, Model.Cache.BillAdditionImportFormat> BillAdditionImportFormats = new CacheItemList<BillAdditionImportFormat, Model.Cache.BillAdditionImportFormat>(DataTypes.BillAdditionImportFormats);
        public static CacheItemList<MaterialSitePriceCollectionCalculation, Model.Cache.MaterialSitePriceCollectionCalculation> MaterialSitePriceCollectionCalculations = new CacheItemList<MaterialSitePriceCollectionCalculation, Model.Cache.MaterialSitePriceCollectionCalculation>(DataTypes.MaterialSitePriceCollectionCalculations);
        public static CacheItemList<SalesLedgerExportTransform, Model.Cache.SalesLedgerExportTransform> SalesLedgerExportTransforms = new CacheItemList<SalesLedgerExportTransform, Model.Cache.SalesLedgerExportTransform>(DataTypes.SalesLedgerExportTransforms);
        public static CacheItemList<OrderReceptionRule, Model.Cache.OrderReceptionRule> OrderReceptionRules = new CacheItemList<OrderReceptionRule, Model.Cache.OrderReceptionRule>(DataTypes.OrderReceptionRules);
        public static CacheItemList<PackageColumnControl, Model.Cache.PackageColumnControl> PackageColumnControls = new CacheItemList<PackageColumnControl, Model.Cache.PackageColumnControl>(DataTypes.PackageColumnControls);
        /// <summary>
        /// Loads with Ignore under DataTypes.PackageColumnControlSettings. PackageColumnControls,
        /// just above, uses the default load type under its own key, and PackageColumnControlsOLD
        /// hangs off DataTypes.PackageSettings, so the three package column-control lists use three
        /// keys.
        /// </summary>
        public static CacheItemList<PackageColumnControlSetting, Model.Cache.PackageColumnControlSetting> PackageColumnControlSettings = new CacheItemList<PackageColumnControlSetting, Model.Cache.PackageColumnControlSetting>(DataTypes.PackageColumnControlSettings, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<SupplierBillInterval, Model.Cache.SupplierBillInterval> SupplierBillIntervals = new CacheItemList<SupplierBillInterval, Model.Cache.SupplierBillInterval>(DataTypes.SupplierBillIntervals);
        public static CacheItemList<SupplierBillPeriodType, Model.Cache.SupplierBillPeriodType> SupplierBillPeriodTypes = new CacheItemList<SupplierBillPeriodType, Model.Cache.SupplierBillPeriodType>(DataTypes.SupplierBillPeriodTypes);
        /// <summary>
        /// The field name is plural, but the key is DataTypes.InvoiceExportMethod in the singular.
        /// InvoiceExports, a few declarations down, is keyed by DataTypes.InvoiceExports in the
        /// plural.
        /// </summary>
        public static CacheItemList<InvoiceExportMethod, Model.Cache.InvoiceExportMethod> InvoiceExportMethods = new CacheItemList<InvoiceExportMethod, Model.Cache.InvoiceExportMethod>(DataTypes.InvoiceExportMethod);
        public static CacheItemList<SupplierBillExportType, Model.Cache.SupplierBillExportType> SupplierBillExportTypes = new CacheItemList<SupplierBillExportType, Model.Cache.SupplierBillExportType>(DataTypes.SupplierBillExportTypes);
        public static CacheItemList<PaymentOccasion, Model.Cache.PaymentOccasion> PaymentOccasions = new CacheItemList<PaymentOccasion, Model.Cache.PaymentOccasion>(DataTypes.PaymentOccasions);
        public static CacheItemList<InvoiceItem, Model.Cache.InvoiceItem> InvoiceItems = new CacheItemList<InvoiceItem, Model.Cache.InvoiceItem>(DataTypes.InvoiceItems);
        public static CacheItemList<SupplierBillPeriod, Model.Cache.SupplierBillPeriod> SupplierBillPeriods = new CacheItemList<SupplierBillPeriod, Model.Cache.SupplierBillPeriod>(DataTypes.SupplierBillPeriods);
        /// <summary>
        /// Loads with Ignore under the singular key DataTypes.EmployeeProgressiveTax. This list and
        /// PodTypeSpawnTypes are the last two in this part to pass Ignore.
        /// </summary>
        public static CacheItemList<EmployeeProgressiveTax, Model.Cache.EmployeeProgressiveTax> EmployeeProgressiveTaxes = new CacheItemList<EmployeeProgressiveTax, Model.Cache.EmployeeProgressiveTax>(DataTypes.EmployeeProgressiveTax, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<InvoiceExport, Model.Cache.InvoiceExport> InvoiceExports = new CacheItemList<InvoiceExport, Model.Cache.InvoiceExport>(DataTypes.InvoiceExports);
        /// <summary>
        /// The key is the enum member DataTypes.NotificationStatuss, and the declaration has to use
        /// that spelling. NotificationTypes and NotificationPreferences are keyed by other members.
        /// </summary>
        public static CacheItemList<NotificationStatus, Model.Cache.NotificationStatus> NotificationStatuses = new CacheItemList<NotificationStatus, Model.Cache.NotificationStatus>(DataTypes.NotificationStatuss);
        public static CacheItemList<Terminology, Model.Cache.Terminology> Terminologies = new CacheItemList<Terminology, Model.Cache.Terminology>(DataTypes.Terminologies);
        public static CacheItemList<BinaryDataProgram, Model.Cache.BinaryDataProgram> BinaryDataPrograms = new CacheItemList<BinaryDataProgram, Model.Cache.BinaryDataProgram>(DataTypes.BinaryDataPrograms);
        /// <summary>
        /// Uses the singular DataTypes.PodTypeSpawn, while PodTypeSpawnPackageCopyModes and
        /// PodTypeSpawnTypes use plural members. None of these three lists is keyed by
        /// DataTypes.PodTypes.
        /// </summary>
        public static CacheItemList<PodTypeSpawn, Model.Cache.PodTypeSpawn> PodTypeSpawns = new CacheItemList<PodTypeSpawn, Model.Cache.PodTypeSpawn>(DataTypes.PodTypeSpawn);
        public static CacheItemList<PodTypeSpawnPackageCopyMode, Model.Cache.PodTypeSpawnPackageCopyMode> PodTypeSpawnPackageCopyModes = new CacheItemList<PodTypeSpawnPackageCopyMode, Model.Cache.PodTypeSpawnPackageCopyMode>(DataTypes.PodTypeSpawnPackageCopyModes);
        public static CacheItemList<PodTypeSpawnType, Model.Cache.PodTypeSpawnType> PodTypeSpawnTypes = new CacheItemList<PodTypeSpawnType, Model.Cache.PodTypeSpawnType>(DataTypes.PodTypeSpawnTypes, Model.Cache.ResultContainer.CacheLoadTypes.Ignore);
        public static CacheItemList<RoutingAttribute, Model.Cache.RoutingAttribute> RoutingAttributes = new CacheItemList<RoutingAttribute, Model.Cache.RoutingAttribute>(DataTypes.RoutingAttributes);
        /// <summary>
        /// Ends the run of two-argument lists. Among the CacheItemList fields further down, only
        /// RoundingRuleSets and LengthRuleSets use the two-argument form.
        /// </summary>
        public static CacheItemList<CustomerImportSetting, Model.Cache.CustomerImportSetting> CustomerImportSettings = new CacheItemList<CustomerImportSetting, Model.Cache.CustomerImportSetting>(DataTypes.CustomerImportSettings);

        /// <summary>
        /// CurrencyRates is tied to DataTypes.Currencies, the same type as Currencies, and loads
        /// ByParentKey. A Currency refresh therefore concerns both the currencies and their rates.
        /// </summary>
        public static CacheItemList<CurrencyRate> CurrencyRates = new CacheItemList<CurrencyRate>(DataTypes.Currencies, CacheItemList<CurrencyRate>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// CacheItemList&lt;T&gt; and CacheItemList&lt;T, TModel&gt; are different generic types
        /// because their arity differs, even though they share a name. The single-argument lists
        /// take no Model.Cache type. When one passes a load type, it names it through
        /// CacheItemList&lt;T&gt;.CacheLoadTypes rather than ResultContainer.CacheLoadTypes, and
        /// ByParentKey is only ever named that way.
        /// </summary>
        public static CacheItemList<TollAndEmissionVehicleType> TollAndEmissionVehicleTypes = new CacheItemList<TollAndEmissionVehicleType>(DataTypes.TollAndEmissionVehicleType);
        public static CacheItemList<EmissionClass> EmissionClasses = new CacheItemList<EmissionClass>(DataTypes.EmissionClass);
        public static CacheItemList<PriceMode> PriceModes = new CacheItemList<PriceMode>(DataTypes.PriceMode);
        public static CacheItemList<ResourceCreditingUnitType> ResourceCreditingUnitTypes = new CacheItemList<ResourceCreditingUnitType>(DataTypes.ResourceCreditingUnitType);
        public static CacheItemList<ResourceCreditingStatus> ResourceCreditingStatuses = new CacheItemList<ResourceCreditingStatus>(DataTypes.ResourceCreditingStatus);
        /// <summary>
        /// PriceTypes, PricePriceTypes and PriceExpenseTypes each have their own key and the
        /// default load type; none of them loads ByParentKey.
        /// </summary>
        public static CacheItemList<PriceType> PriceTypes = new CacheItemList<PriceType>(DataTypes.PriceType);
        public static CacheItemList<PricePriceType> PricePriceTypes = new CacheItemList<PricePriceType>(DataTypes.PricePriceType);
        public static CacheItemList<PriceExpenseType> PriceExpenseTypes = new CacheItemList<PriceExpenseType>(DataTypes.PriceExpenseType);
        /// <summary>
        /// Built from OfficeCacheItemList&lt;Office&gt; rather than CacheItemList, keyed by
        /// DataTypes.Office and given no load type. Any members that type adds are reachable
        /// through this field because it is declared with that type.
        /// </summary>
        public static OfficeCacheItemList<Office> Offices = new OfficeCacheItemList<Office>(DataTypes.Office);
        public static CacheItemList<PriceCountableUnit> PriceCountableUnits = new CacheItemList<PriceCountableUnit>(DataTypes.PriceCountableUnit);
        /// <summary>
        /// HubOpeningHours is tied to DataTypes.Hubs, the same type as Hubs, so hub refreshes cover
        /// it too. Unlike most child lists here, it uses the default load type, not ByParentKey.
        /// </summary>
        public static CacheItemList<HubOpeningHours> HubOpeningHours = new CacheItemList<HubOpeningHours>(DataTypes.Hubs);
        /// <summary>
        /// RoundingRuleSets and WeightRoundingRules share DataTypes.RoundingRuleSets. The rule list
        /// is internal, so it can only be read inside this assembly.
        /// </summary>
        public static CacheItemList<RoundingRuleSet, Model.Cache.RoundingRuleSet> RoundingRuleSets = new CacheItemList<RoundingRuleSet, Model.Cache.RoundingRuleSet>(DataTypes.RoundingRuleSets);
        internal static CacheItemList<WeightRoundingRule> WeightRoundingRules = new CacheItemList<WeightRoundingRule>(DataTypes.RoundingRuleSets);
        /// <summary>
        /// LengthRuleSets and LengthRules pair up the same way as the rounding lists: they share
        /// DataTypes.LengthRuleSets, and the rules are internal.
        /// </summary>
        public static CacheItemList<LengthRuleSet, Model.Cache.LengthRuleSet> LengthRuleSets = new CacheItemList<LengthRuleSet, Model.Cache.LengthRuleSet>(DataTypes.LengthRuleSets);
        internal static CacheItemList<LengthRule> LengthRules = new CacheItemList<LengthRule>(DataTypes.LengthRuleSets);
        /// <summary>
        /// Uses its own AccessRightCacheItemList type but names the load type through
        /// CacheItemList&lt;AccessRight&gt;.CacheLoadTypes.ByParentKey, which that constructor
        /// accepts. It is keyed by DataTypes.AccessRight, not by another list's key.
        /// </summary>
        public static AccessRightCacheItemList<AccessRight> AccessRights = new AccessRightCacheItemList<AccessRight>(DataTypes.AccessRight, CacheItemList<AccessRight>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Like Offices, uses a dedicated list type and passes no load type. Its key,
        /// DataTypes.OfficeReport, is not DataTypes.Office, so offices and office reports are keyed
        /// apart.
        /// </summary>
        public static OfficeReportCacheItemList<OfficeReport> OfficeReports = new OfficeReportCacheItemList<OfficeReport>(DataTypes.OfficeReport);

        /// <summary>
        /// Constructed with no DataTypes value and no list passed in, unlike the lists and filters
        /// around it. Like every field in this part, it is not readonly, so any code with access
        /// can replace it.
        /// </summary>
        public static ResourceLookup ResourceLookup = new ResourceLookup();

        /// <summary>
        /// Loads ByParentKey under its own DataTypes.AddressFormatElement key, not under
        /// DataTypes.AddressFormat, which keys AddressFormats further down. ByParentKey here does
        /// not mean that the list borrows a parent list's key.
        /// </summary>
        public static AddressFormatElementCacheItemList<AddressFormatElement> AddressFormatElements = new AddressFormatElementCacheItemList<AddressFormatElement>(DataTypes.AddressFormatElement, CacheItemList<AddressFormatElement>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// RouteRouteGroups, RouteServiceTypes, RouteStatusRules and AutoDispatchRules are all tied
        /// to DataTypes.Routes and load ByParentKey. One Route refresh concerns these four lists as
        /// well as Routes.
        /// </summary>
        public static CacheItemList<RouteRouteGroup> RouteRouteGroups = new CacheItemList<RouteRouteGroup>(DataTypes.Routes, CacheItemList<RouteRouteGroup>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<RouteServiceType> RouteServiceTypes = new CacheItemList<RouteServiceType>(DataTypes.Routes, CacheItemList<RouteServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<RouteStatusRule> RouteStatusRules = new CacheItemList<RouteStatusRule>(DataTypes.Routes, CacheItemList<RouteStatusRule>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<AutoDispatchRule> AutoDispatchRules = new CacheItemList<AutoDispatchRule>(DataTypes.Routes, CacheItemList<AutoDispatchRule>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// OrderTabs, OrderTabRows, OrderTabItemSettings and FormUserControls all hang off
        /// DataTypes.OrderSettings by parent key, alongside OrderSettings itself.
        /// </summary>
        public static CacheItemList<OrderTab> OrderTabs = new CacheItemList<OrderTab>(DataTypes.OrderSettings, CacheItemList<OrderTab>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderTabRow> OrderTabRows = new CacheItemList<OrderTabRow>(DataTypes.OrderSettings, CacheItemList<OrderTabRow>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderTabItemSetting> OrderTabItemSettings = new CacheItemList<OrderTabItemSetting>(DataTypes.OrderSettings, CacheItemList<OrderTabItemSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<FormUserControl> FormUserControls = new CacheItemList<FormUserControl>(DataTypes.OrderSettings, CacheItemList<FormUserControl>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// PackageColumnControlsOLD hangs off DataTypes.PackageSettings by parent key. It is a
        /// separate list from PackageColumnControls, which has its own data type.
        /// </summary>
        public static CacheItemList<PackageColumnControlOLD> PackageColumnControlsOLD = new CacheItemList<PackageColumnControlOLD>(DataTypes.PackageSettings, CacheItemList<PackageColumnControlOLD>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Keyed by DataTypes.ContainerType, while Containers uses DataTypes.Containers. The
        /// singular and plural forms are different members, so neither list's key covers the other
        /// list.
        /// </summary>
        public static CacheItemList<ContainerType> ContainerTypes = new CacheItemList<ContainerType>(DataTypes.ContainerType);
        public static CacheItemList<DangerousGoodsColumnControlSetting> DangerousGoodsColumnControlSettings = new CacheItemList<DangerousGoodsColumnControlSetting>(DataTypes.DangerousGoodsSettings, CacheItemList<DangerousGoodsColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PodColumnControlSetting> PodColumnControlSettings = new CacheItemList<PodColumnControlSetting>(DataTypes.PodSetting, CacheItemList<PodColumnControlSetting>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// PodEditorColumnControls and PodEditorSettings each have their own key; neither hangs off
        /// DataTypes.PodSettings or DataTypes.PodSetting. PodEditorSettings is another field named
        /// like its element type.
        /// </summary>
        public static CacheItemList<PodEditorColumnControl> PodEditorColumnControls = new CacheItemList<PodEditorColumnControl>(DataTypes.PodEditorColumnControl);
        public static CacheItemList<PodEditorSettings> PodEditorSettings = new CacheItemList<PodEditorSettings>(DataTypes.PodEditorSettings);
        /// <summary>
        /// NotificationTypes, NotificationStatuses and NotificationPreferences sit under three
        /// different keys: NotificationType, NotificationStatuss and NotificationPreferences. Two
        /// of them use the default load type, and NotificationPreferences uses Ignore.
        /// </summary>
        public static CacheItemList<NotificationType> NotificationTypes = new CacheItemList<NotificationType>(DataTypes.NotificationType);
        /// <summary>
        /// PriceConditions and PriceCollectionCalculationSubItems share
        /// DataTypes.PriceCollectionCalculations with PriceCollectionCalculations.
        /// </summary>
        public static CacheItemList<PriceCondition> PriceConditions = new CacheItemList<PriceCondition>(DataTypes.PriceCollectionCalculations, CacheItemList<PriceCondition>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceCollectionCalculationSubItem> PriceCollectionCalculationSubItems = new CacheItemList<PriceCollectionCalculationSubItem>(DataTypes.PriceCollectionCalculations, CacheItemList<PriceCollectionCalculationSubItem>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<TimeFailureReason> TimeFailureReasons = new CacheItemList<TimeFailureReason>(DataTypes.TimeFailureReason);
        /// <summary>
        /// FuelExtraRates and FuelExtraRateRules share DataTypes.FuelExtraGroups with
        /// FuelExtraGroups and load ByParentKey.
        /// </summary>
        public static CacheItemList<FuelExtraRate> FuelExtraRates = new CacheItemList<FuelExtraRate>(DataTypes.FuelExtraGroups, CacheItemList<FuelExtraRate>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<FuelExtraRateRule> FuelExtraRateRules = new CacheItemList<FuelExtraRateRule>(DataTypes.FuelExtraGroups, CacheItemList<FuelExtraRateRule>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Queries hangs off DataTypes.QuerySets by parent key, alongside QuerySets.
        /// </summary>
        public static CacheItemList<Query> Queries = new CacheItemList<Query>(DataTypes.QuerySets, CacheItemList<Query>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<OrderAgreement> OrderAgreements = new CacheItemList<OrderAgreement>(DataTypes.OrderAgreement);
        /// <summary>
        /// Internal, so code outside this assembly cannot read it. It, WeightRoundingRules and
        /// LengthRules are the only lists in this part that are not public. It loads ByParentKey
        /// under its own DataTypes.PriceCollectionMember key.
        /// </summary>
        internal static CacheItemList<PriceCollectionMember> PriceCollectionMembers = new CacheItemList<PriceCollectionMember>(DataTypes.PriceCollectionMember, CacheItemList<PriceCollectionMember>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// PriceServiceTimesServiceType and PriceServiceTimesTimeGroup put the plural in the middle
        /// of the field name rather than at the end. Like the price-collection lists after them,
        /// each loads ByParentKey under its own DataTypes member.
        /// </summary>
        public static CacheItemList<PriceServiceTimeServiceType> PriceServiceTimesServiceType = new CacheItemList<PriceServiceTimeServiceType>(DataTypes.PriceServiceTimeServiceType, CacheItemList<PriceServiceTimeServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceServiceTimeTimeGroup> PriceServiceTimesTimeGroup = new CacheItemList<PriceServiceTimeTimeGroup>(DataTypes.PriceServiceTimeTimeGroup, CacheItemList<PriceServiceTimeTimeGroup>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceCollectionServiceType> PriceCollectionServiceTypes = new CacheItemList<PriceCollectionServiceType>(DataTypes.PriceCollectionServiceType, CacheItemList<PriceCollectionServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceCollectionProduct> PriceCollectionProducts = new CacheItemList<PriceCollectionProduct>(DataTypes.PriceCollectionProduct, CacheItemList<PriceCollectionProduct>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceServiceVehicleType> PriceServiceVehicleTypes = new CacheItemList<PriceServiceVehicleType>(DataTypes.PriceServiceVehicleType, CacheItemList<PriceServiceVehicleType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ResourcePricingSetting> ResourcePricingSettings = new CacheItemList<ResourcePricingSetting>(DataTypes.ResourcePricingSetting);
        /// <summary>
        /// OfficeResourcePricings and ResourcePriceServiceTypeFactors load ByParentKey, each under
        /// its own key. ResourcePricingSettings, declared just before them, uses its own key with
        /// the default load type, and ResourcePriceAccesses, a two-argument list above, has
        /// another.
        /// </summary>
        public static CacheItemList<OfficeResourcePricing> OfficeResourcePricings = new CacheItemList<OfficeResourcePricing>(DataTypes.OfficeResourcePricing, CacheItemList<OfficeResourcePricing>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ResourcePriceServiceTypeFactor> ResourcePriceServiceTypeFactors = new CacheItemList<ResourcePriceServiceTypeFactor>(DataTypes.ResourcePriceServiceTypeFactor, CacheItemList<ResourcePriceServiceTypeFactor>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<SubcontractorDeliveryOption> SubcontractorDeliveryOptions = new CacheItemList<SubcontractorDeliveryOption>(DataTypes.SubcontractorDeliveryOption);
        public static CacheItemList<ShipmentChangeElement> ShipmentChangeElements = new CacheItemList<ShipmentChangeElement>(DataTypes.ShipmentChangeElement);
        public static CacheItemList<ConsignmentType> ConsignmentTypes = new CacheItemList<ConsignmentType>(DataTypes.ConsignmentType);
        /// <summary>
        /// Keyed by DataTypes.ConsignmentGroup, the same member that ConsignmentGroupServiceTypes
        /// uses with ByParentKey in the declaration that follows. ConsignmentTypes, just above, has
        /// its own key.
        /// </summary>
        public static CacheItemList<ConsignmentGroup> ConsignmentGroups = new CacheItemList<ConsignmentGroup>(DataTypes.ConsignmentGroup);
        public static CacheItemList<ConsignmentGroupServiceType> ConsignmentGroupServiceTypes = new CacheItemList<ConsignmentGroupServiceType>(DataTypes.ConsignmentGroup, CacheItemList<ConsignmentGroupServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<CorrectionType> CorrectionTypes = new CacheItemList<CorrectionType>(DataTypes.CorrectionType);
        public static CacheItemList<PackageScanType> PackageScanTypes = new CacheItemList<PackageScanType>(DataTypes.PackageScanType);
        public static CacheItemList<AddressType> AddressTypes = new CacheItemList<AddressType>(DataTypes.AddressType);
        public static CacheItemList<PriceItemType> PriceItemTypes = new CacheItemList<PriceItemType>(DataTypes.PriceItemType);
        public static CacheItemList<ResourcePriceCopyMode> ResourcePriceCopyModes = new CacheItemList<ResourcePriceCopyMode>(DataTypes.ResourcePriceCopyMode);
        /// <summary>
        /// Shares DataTypes.PriceAccountingGroup with PriceAccountingAccounts, which loads
        /// ByParentKey. PriceAccountingTypes, further down, has its own key.
        /// </summary>
        public static CacheItemList<PriceAccountingGroup> PriceAccountingGroups = new CacheItemList<PriceAccountingGroup>(DataTypes.PriceAccountingGroup);
        public static CacheItemList<PriceAccountingAccount> PriceAccountingAccounts = new CacheItemList<PriceAccountingAccount>(DataTypes.PriceAccountingGroup, CacheItemList<PriceAccountingAccount>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Keyed by DataTypes.MaterialSite. MaterialSitePriceCollectionCalculations, a two-argument
        /// list above, has its own plural key.
        /// </summary>
        public static CacheItemList<MaterialSite> MaterialSites = new CacheItemList<MaterialSite>(DataTypes.MaterialSite);
        public static CacheItemList<ProductGroup> ProductGroups = new CacheItemList<ProductGroup>(DataTypes.ProductGroup);
        public static CacheItemList<MessageType> MessageTypes = new CacheItemList<MessageType>(DataTypes.MessageType);
        public static CacheItemList<WorkType> WorkTypes = new CacheItemList<WorkType>(DataTypes.WorkType);
        public static CacheItemList<InvoicePeriodType> InvoicePeriodTypes = new CacheItemList<InvoicePeriodType>(DataTypes.InvoicePeriodType);
        public static CacheItemList<AddressFormat> AddressFormats = new CacheItemList<AddressFormat>(DataTypes.AddressFormat);
        public static CacheItemList<AddressCountry> AddressCountries = new CacheItemList<AddressCountry>(DataTypes.AddressCountry);
        public static CacheItemList<PriceAccountingType> PriceAccountingTypes = new CacheItemList<PriceAccountingType>(DataTypes.PriceAccountingType);
        public static CacheItemList<AccountingScheme> AccountingSchemes = new CacheItemList<AccountingScheme>(DataTypes.AccountingScheme);
        /// <summary>
        /// MobileDataSettingKeys and MobileDataSettings, further down, use two separate keys,
        /// MobileDataSettingKey and MobileDataSetting, and neither loads ByParentKey.
        /// MobileDeviceTypes is keyed separately again.
        /// </summary>
        public static CacheItemList<MobileDataSettingKey> MobileDataSettingKeys = new CacheItemList<MobileDataSettingKey>(DataTypes.MobileDataSettingKey);
        /// <summary>
        /// VehicleTypeCapacities, VehicleTypeDeliveryOptions, VehicleDeliveryOptions and
        /// VehicleCapacities each have their own key and the default load type. None of them shares
        /// DataTypes.VehicleTypes or DataTypes.Vehicle.
        /// </summary>
        public static CacheItemList<VehicleTypeCapacity> VehicleTypeCapacities = new CacheItemList<VehicleTypeCapacity>(DataTypes.VehicleTypeCapacity);
        public static CacheItemList<VehicleTypeDeliveryOption> VehicleTypeDeliveryOptions = new CacheItemList<VehicleTypeDeliveryOption>(DataTypes.VehicleTypeDeliveryOption);
        public static CacheItemList<VehicleDeliveryOption> VehicleDeliveryOptions = new CacheItemList<VehicleDeliveryOption>(DataTypes.VehicleDeliveryOption);
        public static CacheItemList<VehicleCapacity> VehicleCapacities = new CacheItemList<VehicleCapacity>(DataTypes.VehicleCapacity);
        public static CacheItemList<DeliveryValidNext> DeliveryValidNexts = new CacheItemList<DeliveryValidNext>(DataTypes.DeliveryValidNext);
        /// <summary>
        /// Each ExternalData list, including ExternalDataTextFields, ExternalDataConverterFileTypes
        /// and ExternalDataMessageTypes further down, has its own key. ExternalDataTransfers, near
        /// the top, is a two-argument list with DataTypes.ExternalDataTransfers.
        /// ExternalFileExtensionTypes uses DataTypes.ExternalFileExtensionType.
        /// </summary>
        public static CacheItemList<ExternalDataFormat> ExternalDataFormats = new CacheItemList<ExternalDataFormat>(DataTypes.ExternalDataFormat);
        public static CacheItemList<ExternalDataServicePoint> ExternalDataServicePoints = new CacheItemList<ExternalDataServicePoint>(DataTypes.ExternalDataServicePoint);
        public static CacheItemList<ExternalFileExtensionType> ExternalFileExtensionTypes = new CacheItemList<ExternalFileExtensionType>(DataTypes.ExternalFileExtensionType);
        public static CacheItemList<ExternalDataTransport> ExternalDataTransports = new CacheItemList<ExternalDataTransport>(DataTypes.ExternalDataTransport);
        public static CacheItemList<VehicleInsulation> VehicleInsulations = new CacheItemList<VehicleInsulation>(DataTypes.VehicleInsulation);
        public static CacheItemList<VehicleTempMonitoring> VehicleTempMonitorings = new CacheItemList<VehicleTempMonitoring>(DataTypes.VehicleTempMonitoring);
        public static CacheItemList<CostType> CostTypes = new CacheItemList<CostType>(DataTypes.CostType);
        public static CacheItemList<ExternalDataTextField> ExternalDataTextFields = new CacheItemList<ExternalDataTextField>(DataTypes.ExternalDataTextField);
        /// <summary>
        /// Keyed by its own member and given the default load type, unlike several column-control
        /// settings lists below that load ByParentKey. InternetOrderSettings, a two-argument list
        /// above, has a separate key.
        /// </summary>
        public static CacheItemList<InternetOrderSearchColumnControlSetting> InternetOrderSearchColumnControlSettings = new CacheItemList<InternetOrderSearchColumnControlSetting>(DataTypes.InternetOrderSearchColumnControlSetting);
        public static CacheItemList<InternetOrderElementActive> InternetOrderElementActives = new CacheItemList<InternetOrderElementActive>(DataTypes.InternetOrderElementActive);
        public static CacheItemList<InternetOrderElement> InternetOrderElements = new CacheItemList<InternetOrderElement>(DataTypes.InternetOrderElement);
        public static CacheItemList<InternetOrderSearchColumnControl> InternetOrderSearchColumnControls = new CacheItemList<InternetOrderSearchColumnControl>(DataTypes.InternetOrderSearchColumnControl);
        public static CacheItemList<DateInterval> DateIntervals = new CacheItemList<DateInterval>(DataTypes.DateInterval);
        public static CacheItemList<ReportType> ReportTypes = new CacheItemList<ReportType>(DataTypes.ReportType);
        /// <summary>
        /// ReportVersions and ReportTypes have their own keys. Reports and ReportObjects, above,
        /// are two-argument lists with keys of their own.
        /// </summary>
        public static CacheItemList<ReportVersion> ReportVersions = new CacheItemList<ReportVersion>(DataTypes.ReportVersion);
        /// <summary>
        /// The field name AccountsReceivable matches its element type, unlike most fields here,
        /// which are plural. It hangs off DataTypes.AccountsReceivableGroups by parent key.
        /// </summary>
        public static CacheItemList<AccountsReceivable> AccountsReceivable = new CacheItemList<AccountsReceivable>(DataTypes.AccountsReceivableGroups, CacheItemList<AccountsReceivable>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<ExternalDataConverterFileType> ExternalDataConverterFileTypes = new CacheItemList<ExternalDataConverterFileType>(DataTypes.ExternalDataConverterFileType);
        public static CacheItemList<ExternalDataMessageType> ExternalDataMessageTypes = new CacheItemList<ExternalDataMessageType>(DataTypes.ExternalDataMessageType);
        public static CacheItemList<CheckDigitCalculation> CheckDigitCalculations = new CacheItemList<CheckDigitCalculation>(DataTypes.CheckDigitCalculation);
        public static CacheItemList<SalaryAgreement> SalaryAgreements = new CacheItemList<SalaryAgreement>(DataTypes.SalaryAgreement);
        /// <summary>
        /// AccountingRules and AccountingRuleTargets use separate keys with the default load type.
        /// AccountingSchemes, above, has another key.
        /// </summary>
        public static CacheItemList<AccountingRule> AccountingRules = new CacheItemList<AccountingRule>(DataTypes.AccountingRule);
        public static CacheItemList<AccountingRuleTarget> AccountingRuleTargets = new CacheItemList<AccountingRuleTarget>(DataTypes.AccountingRuleTarget);
        public static CacheItemList<FreeTextMessageGroup> FreeTextMessageGroups = new CacheItemList<FreeTextMessageGroup>(DataTypes.FreeTextMessageGroup);
        public static CacheItemList<FreeTextMessageGroupResource> FreeTextMessageGroupResources = new CacheItemList<FreeTextMessageGroupResource>(DataTypes.FreeTextMessageGroupResource);
        /// <summary>
        /// Loads ByParentKey under DataTypes.PriceItemColumnControlSetting, not under
        /// DataTypes.PriceItemSettings or DataTypes.PriceItemColumnControls, which are the keys of
        /// the two-argument price-item lists above.
        /// </summary>
        public static CacheItemList<PriceItemColumnControlSetting> PriceItemColumnControlSettings = new CacheItemList<PriceItemColumnControlSetting>(DataTypes.PriceItemColumnControlSetting, CacheItemList<PriceItemColumnControlSetting>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// This list and the four declared after it all share DataTypes.OrderCheckColumnControl,
        /// yet none of the five passes ByParentKey; all of them use the default load type. That is
        /// five lists under one key, as many as Routes and OrderSettings each cover.
        /// </summary>
        public static CacheItemList<OrderCheckColumnControl> OrderCheckColumnControls = new CacheItemList<OrderCheckColumnControl>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlOrder> OrderCheckColumnControlsOrder = new CacheItemList<OrderCheckColumnControlOrder>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlConsolidation> OrderCheckColumnControlsConsolidation = new CacheItemList<OrderCheckColumnControlConsolidation>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlPriceItemCost> OrderCheckColumnControlsPriceItemCost = new CacheItemList<OrderCheckColumnControlPriceItemCost>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckColumnControlConsignment> OrderCheckColumnControlsConsignment = new CacheItemList<OrderCheckColumnControlConsignment>(DataTypes.OrderCheckColumnControl);
        public static CacheItemList<OrderCheckSettingSearch> OrderCheckSettingSearches = new CacheItemList<OrderCheckSettingSearch>(DataTypes.OrderCheckSettingSearch);
        /// <summary>
        /// CurrencyExtraRates and CurrencyExtraRateRules mirror the fuel-extra pair: they share
        /// DataTypes.CurrencyExtraGroups and load ByParentKey.
        /// </summary>
        public static CacheItemList<CurrencyExtraRate> CurrencyExtraRates = new CacheItemList<CurrencyExtraRate>(DataTypes.CurrencyExtraGroups, CacheItemList<CurrencyExtraRate>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<CurrencyExtraRateRule> CurrencyExtraRateRules = new CacheItemList<CurrencyExtraRateRule>(DataTypes.CurrencyExtraGroups, CacheItemList<CurrencyExtraRateRule>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// TripCostGroups, TripStatuses and Trips, further down, each have their own key with the
        /// default load type.
        /// </summary>
        public static CacheItemList<TripCostGroup> TripCostGroups = new CacheItemList<TripCostGroup>(DataTypes.TripCostGroup);
        public static CacheItemList<TripStatus> TripStatuses = new CacheItemList<TripStatus>(DataTypes.TripStatus);
        public static CacheItemList<ZipCodeSearchOption> ZipCodeSearchOptions = new CacheItemList<ZipCodeSearchOption>(DataTypes.ZipCodeSearchOption);
        /// <summary>
        /// TariffCollections, Tariffs and TariffZoneCombinations use three keys, and none of them
        /// loads ByParentKey.
        /// </summary>
        public static CacheItemList<TariffCollection> TariffCollections = new CacheItemList<TariffCollection>(DataTypes.TariffCollection);
        public static CacheItemList<RuralDistrict> RuralDistricts = new CacheItemList<RuralDistrict>(DataTypes.RuralDistrict);
        /// <summary>
        /// Keyed by DataTypes.RuralDistrictZipCode, not by DataTypes.RuralDistrict.
        /// PriceZoneZipCodes and GeoZoneZipCodes likewise use their own members, and all three use
        /// the default load type.
        /// </summary>
        public static CacheItemList<RuralDistrictZipCode> RuralDistrictZipCodes = new CacheItemList<RuralDistrictZipCode>(DataTypes.RuralDistrictZipCode);
        public static CacheItemList<PriceZoneZipCode> PriceZoneZipCodes = new CacheItemList<PriceZoneZipCode>(DataTypes.PriceZoneZipCode);
        public static CacheItemList<GeoZoneZipCode> GeoZoneZipCodes = new CacheItemList<GeoZoneZipCode>(DataTypes.GeoZoneZipCode);
        public static CacheItemList<Tariff> Tariffs = new CacheItemList<Tariff>(DataTypes.Tariff);
        public static CacheItemList<TariffZoneCombination> TariffZoneCombinations = new CacheItemList<TariffZoneCombination>(DataTypes.TariffZoneCombination);
        /// <summary>
        /// The field is named OrderCheckSettings after its element type, while its key is the
        /// singular DataTypes.OrderCheckSetting. OrderCheckSettingSearches, above, uses
        /// DataTypes.OrderCheckSettingSearch.
        /// </summary>
        public static CacheItemList<OrderCheckSettings> OrderCheckSettings = new CacheItemList<OrderCheckSettings>(DataTypes.OrderCheckSetting);
        /// <summary>
        /// This list and OrderCheckAutoConsolidationColumnControlSettings load ByParentKey, each
        /// under its own key. OrderCheckColumnControls and its siblings above share one key without
        /// using ByParentKey.
        /// </summary>
        public static CacheItemList<OrderCheckColumnControlSetting> OrderCheckColumnControlSettings = new CacheItemList<OrderCheckColumnControlSetting>(DataTypes.OrderCheckColumnControlSetting, CacheItemList<OrderCheckColumnControlSetting>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<PriceDistanceSummarising> PriceDistanceSummarisings = new CacheItemList<PriceDistanceSummarising>(DataTypes.PriceDistanceSummarising);
        public static CacheItemList<PriceTimeSummarising> PriceTimeSummarisings = new CacheItemList<PriceTimeSummarising>(DataTypes.PriceTimeSummarising);
        public static CacheItemList<OrderCheckAutoConsolidationColumnControlSetting> OrderCheckAutoConsolidationColumnControlSettings = new CacheItemList<OrderCheckAutoConsolidationColumnControlSetting>(DataTypes.OrderCheckAutoConsolidationColumnControlSetting, CacheItemList<OrderCheckAutoConsolidationColumnControlSetting>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Loads ByParentKey under DataTypes.WorkingSessionBreak and is declared before
        /// WorkingSessions, which has DataTypes.WorkingSession. The breaks do not borrow the
        /// sessions' key, and neither initializer reads the other field.
        /// </summary>
        public static CacheItemList<WorkingSessionBreak> WorkingSessionBreaks = new CacheItemList<WorkingSessionBreak>(DataTypes.WorkingSessionBreak, CacheItemList<WorkingSessionBreak>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<WorkingSession> WorkingSessions = new CacheItemList<WorkingSession>(DataTypes.WorkingSession);
        public static CacheItemList<InvoiceAttachmentMethod> InvoiceAttachmentMethods = new CacheItemList<InvoiceAttachmentMethod>(DataTypes.InvoiceAttachmentMethod);
        /// <summary>
        /// Loads ByParentKey under its own DataTypes.TerminalPrintingPlace key.
        /// </summary>
        public static CacheItemList<TerminalPrintingPlace> TerminalPrintingPlaces = new CacheItemList<TerminalPrintingPlace>(DataTypes.TerminalPrintingPlace, CacheItemList<TerminalPrintingPlace>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<WebLogonTimeGroup> WebLogonTimeGroups = new CacheItemList<WebLogonTimeGroup>(DataTypes.WebLogonTimeGroup);
        /// <summary>
        /// ScheduleSettings, ScheduleColumnControls and ScheduleColumnControlSettings use three
        /// keys; only ScheduleColumnControlSettings loads ByParentKey.
        /// </summary>
        public static CacheItemList<ScheduleSetting> ScheduleSettings = new CacheItemList<ScheduleSetting>(DataTypes.ScheduleSetting);
        public static CacheItemList<ScheduleColumnControl> ScheduleColumnControls = new CacheItemList<ScheduleColumnControl>(DataTypes.ScheduleColumnControl);
        public static CacheItemList<ScheduleColumnControlSetting> ScheduleColumnControlSettings = new CacheItemList<ScheduleColumnControlSetting>(DataTypes.ScheduleColumnControlSetting, CacheItemList<ScheduleColumnControlSetting>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Loads ByParentKey under its own key. ServiceTimeGroups, a two-argument list above, is
        /// keyed by DataTypes.ServiceTimeGroups.
        /// </summary>
        public static CacheItemList<ServiceTimeServiceType> ServiceTimeServiceTypes = new CacheItemList<ServiceTimeServiceType>(DataTypes.ServiceTimeServiceType, CacheItemList<ServiceTimeServiceType>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<InvoiceReminderType> InvoiceReminderTypes = new CacheItemList<InvoiceReminderType>(DataTypes.InvoiceReminderType);
        /// <summary>
        /// Keyed by DataTypes.PackageType, which is separate from DataTypes.PackageScanType used by
        /// PackageScanTypes.
        /// </summary>
        public static CacheItemList<PackageType> PackageTypes = new CacheItemList<PackageType>(DataTypes.PackageType);
        /// <summary>
        /// Public, with the default load type, while PriceCollectionMembers is internal and loads
        /// ByParentKey. The two lists use different keys.
        /// </summary>
        public static CacheItemList<PriceCollectionMemberCalculation> PriceCollectionMemberCalculations = new CacheItemList<PriceCollectionMemberCalculation>(DataTypes.PriceCollectionMemberCalculation);
        /// <summary>
        /// DeliveryOptionPrices and PriceAddServicePrices have their own keys and the default load
        /// type, not DataTypes.DeliveryOptions or DataTypes.PriceAddServiceTypes.
        /// </summary>
        public static CacheItemList<DeliveryOptionPrice> DeliveryOptionPrices = new CacheItemList<DeliveryOptionPrice>(DataTypes.DeliveryOptionPrice);
        public static CacheItemList<PriceAddServicePrice> PriceAddServicePrices = new CacheItemList<PriceAddServicePrice>(DataTypes.PriceAddServicePrice);
        public static CacheItemList<PriceListServiceTypeProduct> PriceListServiceTypeProducts = new CacheItemList<PriceListServiceTypeProduct>(DataTypes.PriceListServiceTypeProduct);
        public static CacheItemList<PriceWeightDimension> PriceWeightDimensions = new CacheItemList<PriceWeightDimension>(DataTypes.PriceWeightDimension);
        public static CacheItemList<PriceCalculationPossibility> PriceCalculationPossibilities = new CacheItemList<PriceCalculationPossibility>(DataTypes.PriceCalculationPossibility);
        /// <summary>
        /// ChatGroups and ChatGroupMembers use DataTypes.ChatGroup and DataTypes.ChatGroupMember.
        /// The members list loads ByParentKey under its own key.
        /// </summary>
        public static CacheItemList<ChatGroup> ChatGroups = new CacheItemList<ChatGroup>(DataTypes.ChatGroup);
        public static CacheItemList<ChatGroupMember> ChatGroupMembers = new CacheItemList<ChatGroupMember>(DataTypes.ChatGroupMember, CacheItemList<ChatGroupMember>.CacheLoadTypes.ByParentKey);
        public static CacheItemList<Trip> Trips = new CacheItemList<Trip>(DataTypes.Trip);
        public static CacheItemList<MobileDeviceType> MobileDeviceTypes = new CacheItemList<MobileDeviceType>(DataTypes.MobileDeviceType);
        public static CacheItemList<MobileDataSetting> MobileDataSettings = new CacheItemList<MobileDataSetting>(DataTypes.MobileDataSetting);
        public static CacheItemList<ResourceLoan> ResourceLoans = new CacheItemList<ResourceLoan>(DataTypes.ResourceLoan);
        public static CacheItemList<InvoicePeriod> InvoicePeriods = new CacheItemList<InvoicePeriod>(DataTypes.InvoicePeriod);
        public static CacheItemList<PaymentImportFormat> PaymentImportFormats = new CacheItemList<PaymentImportFormat>(DataTypes.PaymentImportFormat);
        /// <summary>
        /// Keyed by DataTypes.DamageEventReason. DamageReasons and DamageEvents, two-argument lists
        /// above, keep their own keys.
        /// </summary>
        public static CacheItemList<DamageEventReason> DamageEventReasons = new CacheItemList<DamageEventReason>(DataTypes.DamageEventReason);
        public static CacheItemList<SupplierBillSummaryExport> SupplierBillSummaryExports = new CacheItemList<SupplierBillSummaryExport>(DataTypes.SupplierBillSummaryExport);
        /// <summary>
        /// Loads ByParentKey under its own DataTypes.PriceDiscount key. It is the last list in this
        /// part to pass ByParentKey.
        /// </summary>
        public static CacheItemList<PriceDiscount> PriceDiscounts = new CacheItemList<PriceDiscount>(DataTypes.PriceDiscount, CacheItemList<PriceDiscount>.CacheLoadTypes.ByParentKey);
        /// <summary>
        /// Has its own DataTypes.AutoDispatchCostCalculationMethod key, unlike AutoDispatchRules,
        /// which uses DataTypes.Routes.
        /// </summary>
        public static CacheItemList<AutoDispatchCostCalculationMethod> AutoDispatchCostCalculationMethods = new CacheItemList<AutoDispatchCostCalculationMethod>(DataTypes.AutoDispatchCostCalculationMethod);

        /// <summary>
        /// The last initializer in this part, so it runs after every list above. Like
        /// ResourceLookup, it is built with no DataTypes value, and its declared type,
        /// AddressZoneCache, is neither a CacheItemList nor a CacheFilter.
        /// </summary>
        public static AddressZoneCache AddressZones = new AddressZoneCache();
    }
}
