/*
 * Turns a DataSet returned by a cache query into a list of ResultContainer objects, one for each
 * data table. Tables are read in order. A table with a TableNumber column is a header, and its
 * first row sets the data type, load type, update time, subquery flag and OFF_Id for the data
 * tables that follow it. Every other table becomes a container with one model object per row.
 * Header values stay in force until the next header, so one header can cover several data tables,
 * and because they live in locals nothing carries over between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server
{
    using Quavozo.K2.Model.Cache;

    public partial class Cache:DatabaseAccess
    {
        /// <summary>
        /// Expects header and data tables to be interleaved in ds, each header coming before the
        /// tables it describes. Example: tables H1, D1, D2, H2, D3 give three containers in that
        /// order, D1 and D2 carrying H1's values and D3 carrying H2's. A data table with no rows
        /// still gives a container, with an empty Items list. An empty Tables collection returns an
        /// empty list, and ds itself must not be null because its Tables are enumerated directly.
        /// </summary>
        public List<ResultContainer> ParseResults(Int32 OFF_Id, DataSet ds)
        {
            // The result list. Containers are appended in the order their data tables appear in
            // ds, and none is removed or replaced afterwards.
            List<ResultContainer> o = new List<ResultContainer>();
            // t, c, udt and subQuery hold the current header's values. t stays null until the
            // first header is read, and that null is what causes data tables before any header to
            // be skipped.
            RefreshDataMessage.DataTypes? t = null;
            ResultContainer.CacheLoadTypes? c = null;
            DateTime? udt = null;
            Boolean? subQuery = null;
            // off_id starts as the caller's OFF_Id and is overwritten by the OFF_Id column of
            // every header table read.
            Int32 off_id = OFF_Id;
            // Table order carries meaning here. Each data table takes whatever header came last
            // before it, so a reordered DataSet would stamp containers with the wrong data type
            // and send rows to the wrong constructors.
            foreach (DataTable dt in ds.Tables)
            {
                // Only the presence of a TableNumber column separates a header from data. A data
                // table that also had a column of that name would be read as a header, and its
                // rows would not become items.
                Boolean isHeader = dt.Columns.Contains("TableNumber");
                if (isHeader) 
                {
                    // Only the first row of a header is read, and any further rows are ignored. A
                    // header with no rows makes Rows[0] throw IndexOutOfRangeException. The
                    // (Int32) unbox needs the cell to hold a boxed Int32, so DBNull or a value of
                    // another numeric type throws InvalidCastException. The enum cast accepts any
                    // integer, even one with no named DataTypes member.
                    t = (RefreshDataMessage.DataTypes)((Int32)dt.Rows[0]["TableNumber"]); 
                    // LoadType follows the same rules as TableNumber: it must be a boxed Int32,
                    // and it converts to CacheLoadTypes with no range check. Because t and c are
                    // always assigned together in this block, c is non-null wherever t is.
                    c = (ResultContainer.CacheLoadTypes)((Int32)dt.Rows[0]["LoadType"]); 
                    // The Util helpers return nullable values for UpdateTime and SubQuery. The
                    // header must still contain both columns, because indexing a DataRow by a
                    // missing column name throws ArgumentException.
                    udt = Util.CheckForNullableDate(dt.Rows[0]["UpdateTime"]); 
                    // SubQuery is read like UpdateTime. A null result is stored as is and only
                    // causes trouble when a data table later turns it into a plain Boolean.
                    subQuery = Util.CheckForNullableBool(dt.Rows[0]["SubQuery"]);
					// From here on off_id holds this header's OFF_Id, replacing the caller's value
					// or the previous header's. The OFF_Id column must exist, like the other four
					// header columns.
					off_id = Util.CheckForNullInteger(dt.Rows[0]["OFF_Id"]);
                }
                else
                {
                    // t is null only before the first header. For tables D0, H1, D1, table D0 is
                    // dropped and only D1 yields a container. Once any header has been read, every
                    // later table without a TableNumber column produces a container.
                    if (t != null)
                    {
                        // A new container is built for each data table. Two data tables after one
                        // header give two containers with the same header values, not one merged
                        // list.
                        ResultContainer container = new ResultContainer();
                        // t was cast from the header's integer. Its value sets the container's
                        // DataType and also decides, in the switch below, which constructor each
                        // row goes to.
                        container.DataType = (RefreshDataMessage.DataTypes)t;
                        // c was assigned together with t, so this cast never meets a null here.
                        container.LoadType = (ResultContainer.CacheLoadTypes)c;
                        // This cast and the next need the header's UpdateTime and SubQuery to have
                        // come back non-null. Casting a null Nullable to its value type throws
                        // InvalidOperationException, which ends the whole parse, and the caller
                        // receives none of the containers already built.
                        container.UpdateTime = (DateTime)udt;
                        container.SubQuery = (Boolean)subQuery;
						// Containers are built only after a header has been read, so this is
						// always the OFF_Id from the most recent header table. The constructors
						// that take an office id read it from container.OFF_Id.
						container.OFF_Id = off_id;
                        // Rows are added in table order, one item per row. t stays fixed for the
                        // whole table, so a table never mixes item types, and for any handled type
                        // Items.Count equals the table's row count.
                        foreach (DataRow row in dt.Rows)
                        {
                            if (t != null)
                            {
                                // The switch has no default. A DataTypes value with no case,
                                // including an integer with no named member, adds nothing, and the
                                // container is still returned with its header values and an empty
                                // Items list. A new data type therefore needs its own case here,
                                // or its rows are dropped without any error.
                                switch (t)                                   
                                {                                    
                                    // Account also receives container.OFF_Id. It is one of the few
                                    // constructors here that get the header's office id in
                                    // addition to the row.
                                    case RefreshDataMessage.DataTypes.Accounts:
                                        // Example: with a header OFF_Id of 7 and a three-row data
                                        // table, this case runs three times and adds three Account
                                        // items, each built from its own row and 7.
                                        container.Items.Add(new Account(row, container.OFF_Id));
                                        break;
                                    // From here on most cases pass only the DataRow. The model
                                    // class gets nothing from the header, so any office-specific
                                    // value it needs must come from the row.
                                    case RefreshDataMessage.DataTypes.Customers:
                                        container.Items.Add(new Customer(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerOpeningHours:
                                        container.Items.Add(new CustomerOpeningHours(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerPriceListAccesses:
                                        container.Items.Add(new CustomerPriceListAccess(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerProjects:
                                        container.Items.Add(new CustomerProject(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerReferences:
                                        container.Items.Add(new CustomerReference(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ProjectNumbers:
                                        container.Items.Add(new ProjectNumber(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.NotificationPreferences:
                                        container.Items.Add(new NotificationPreference(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ObjectSchedules:
                                        container.Items.Add(new ObjectSchedule(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ObjectScheduleBreaks:
                                        container.Items.Add(new ObjectScheduleBreak(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Routes:
                                        container.Items.Add(new Route(row));
                                        break;
                                    // Enum member names are not all plural (Vehicle, Employee and
                                    // Subcontractor here), so the class to build cannot be derived
                                    // from the member name. Each pairing is fixed only by its own
                                    // case.
                                    case RefreshDataMessage.DataTypes.Vehicle:
                                        container.Items.Add(new Vehicle(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Employee:
                                        container.Items.Add(new Employee(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Subcontractor:
                                        container.Items.Add(new Subcontractor(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Hubs:
                                        container.Items.Add(new Hub(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Containers:
                                        container.Items.Add(new Container(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.InvoiceNumberOrders:
                                        container.Items.Add(new InvoiceNumberOrder(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.InvoicingModes:
                                        container.Items.Add(new InvoicingMode(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.PodTimeLimits:
                                        container.Items.Add(new PodTimeLimit(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.MasterResourceTypes:
                                        container.Items.Add(new MasterResourceType(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.OCRNumberTypes:
                                        container.Items.Add(new OCRNumberType(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.AddressChainTimeSettings:
                                        container.Items.Add(new AddressChainTimeSetting(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CommissionAccountingTypes:
                                        container.Items.Add(new CommissionAccountingType(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ActiveDevices:
                                        container.Items.Add(new ActiveDevice(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.OrderSettings:
                                        container.Items.Add(new OrderSetting(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.FormControls:
                                        container.Items.Add(new FormControl(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.PodSettings:
                                        container.Items.Add(new PodSetting(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.BillAdditionImports:
                                        container.Items.Add(new BillAdditionImport(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.BillAdditionImportFormats:
                                        container.Items.Add(new BillAdditionImportFormat(row));
                                        break;
                                    // PodColumnControls, PriceItemColumnControls,
                                    // DangerousGoodsColumnControls and PackageColumnControls are
                                    // separate data types with separate classes. Each needs its
                                    // own case even though the names follow one pattern.
                                    case RefreshDataMessage.DataTypes.PodColumnControls:
                                        container.Items.Add(new PodColumnControl(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Reports:
                                        container.Items.Add(new Report(row));
                                        break;
                                    
                                    // Every case ends with break. C# does not let a non-empty case
                                    // fall through into the next one, so a case left without its
                                    // break will not compile.
                                    case RefreshDataMessage.DataTypes.PriceItemSettings:
                                        container.Items.Add(new PriceItemSetting(row));
                                        break; 
                                    
                                    case RefreshDataMessage.DataTypes.PriceItemColumnControls:
                                        container.Items.Add(new PriceItemColumnControl(row));
                                        break; 
                                    
                                    case RefreshDataMessage.DataTypes.PackageSettings:
                                        container.Items.Add(new PackageSetting(row));
                                        break; 
                                    case RefreshDataMessage.DataTypes.DangerousGoodsSettings:
                                        container.Items.Add(new DangerousGoodsSetting(row));
                                        break; 
                                    case RefreshDataMessage.DataTypes.DangerousGoodsColumnControls:
                                        container.Items.Add(new DangerousGoodsColumnControl(row));
                                        break; 
                                    // Region is built with the header's OFF_Id as well as the row,
                                    // like Account above.
                                    case RefreshDataMessage.DataTypes.Regions:                   
                                        container.Items.Add(new Region(row, container.OFF_Id));
                                        break; 
                                    // The ServiceTypes member builds a PriceServiceType, not a
                                    // class named after the member. A search by the enum name
                                    // alone would not lead to this class.
                                    case RefreshDataMessage.DataTypes.ServiceTypes:
                                        container.Items.Add(new PriceServiceType(row));
                                        break; 
                                    // ApplicationUser also takes container.OFF_Id, so each user
                                    // item gets the office id of the header it follows.
                                    case RefreshDataMessage.DataTypes.ApplicationUsers:
                                        container.Items.Add(new ApplicationUser(row, container.OFF_Id));
                                        break;     
                                    

                                    // The blank lines between cases change nothing. Each DataTypes
                                    // member can label only one case, because a duplicate label
                                    // will not compile, so each data type maps to exactly one
                                    // class.
                                    case RefreshDataMessage.DataTypes.Trails:
                                        container.Items.Add(new Trail(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Payers:
                                        container.Items.Add(new Payer(row));
                                        break;
                                     case RefreshDataMessage.DataTypes.DeliveryOptions:
                                        container.Items.Add(new DeliveryOption(row));
                                        break;
                                        
                                       case RefreshDataMessage.DataTypes.QuerySets:
                                        container.Items.Add(new QuerySet(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.AccountingProjects:
                                        container.Items.Add(new AccountingProject(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.DamageReasons:
                                        container.Items.Add(new DamageReason(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.DamageTypeEvents:
                                        container.Items.Add(new DamageTypeEvent(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.DamageEvents:
                                        container.Items.Add(new DamageEvent(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.DamageTypes:
                                        container.Items.Add(new DamageType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Holidays:
                                        container.Items.Add(new Holiday(row));
                                        break;
                                        // GisProviders builds a GISProvider, whose casing differs
                                        // from the enum member.
                                        case RefreshDataMessage.DataTypes.GisProviders:
                                        container.Items.Add(new GISProvider(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.RouteGroups:
                                        container.Items.Add(new RouteGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceVehicleTypes:
                                        container.Items.Add(new PriceVehicleType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Countries:
                                        container.Items.Add(new Country(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ServiceLists:
                                        container.Items.Add(new ServiceList(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceLists:
                                        container.Items.Add(new PriceList(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PodTypes:
                                        container.Items.Add(new PodType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceCollectionCalculations:
                                        container.Items.Add(new PriceCollectionCalculation(row));
                                        break;
                                        // Currency takes the header's OFF_Id as well as the row.
                                        case RefreshDataMessage.DataTypes.Currencies:
                                        container.Items.Add(new Currency(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceZones:
                                        container.Items.Add(new PriceZone(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryInvoiceStatuses:
                                        container.Items.Add(new DeliveryInvoiceStatus(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryCreateTypes:
                                        container.Items.Add(new DeliveryCreateType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CapacityTypes:
                                        container.Items.Add(new CapacityType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.LooseItemTypes:
                                        container.Items.Add(new LooseItemType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.BankAccounts:
                                        container.Items.Add(new BankAccount(row));
                                        break;
                                        // TaxRate also receives container.OFF_Id. In the example
                                        // of a header OFF_Id of 7, every TaxRate from that table
                                        // would be built with 7.
                                        case RefreshDataMessage.DataTypes.TaxRates:
                                        container.Items.Add(new TaxRate(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.CorrectionCommentTypes:
                                        container.Items.Add(new CorrectionCommentType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Products:
                                        container.Items.Add(new Product(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.GeoZones:
                                        container.Items.Add(new GeoZone(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceCollections:
                                        container.Items.Add(new PriceCollection(row));
                                        break;
                                         case RefreshDataMessage.DataTypes.OrderConsolidationTypes:
                                        container.Items.Add(new OrderConsolidationType(row));
                                        break;
                                         // Link types such as PriceZoneGeoZones and
                                         // PriceListServiceLists are still one item per row. No
                                         // case builds more or fewer than one item from a row.
                                         case RefreshDataMessage.DataTypes.PriceZoneGeoZones:
                                        container.Items.Add(new PriceZoneGeoZone(row));
                                        break;
                                         case RefreshDataMessage.DataTypes.PriceListServiceLists:
                                        container.Items.Add(new PriceListServiceList(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceListServiceTypes:
                                        container.Items.Add(new PriceListServiceType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.FileStorageFileTypes:
                                        container.Items.Add(new FileStorageFileType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerDeliveryOptions:
                                        container.Items.Add(new CustomerDeliveryOption(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DriverMessageStatuses:
                                        container.Items.Add(new DriverMessageStatus(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceAddServiceTypes:
                                        container.Items.Add(new PriceAddServiceType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ShipmentSyncStatuses:
                                        container.Items.Add(new ShipmentSyncStatus(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ShipmentTypes:
                                        container.Items.Add(new ShipmentType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Statuses:
                                        container.Items.Add(new Status(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.VehicleTypes:
                                        container.Items.Add(new VehicleType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ZoneDirectionCodes:
                                        container.Items.Add(new ZoneDirectionCode(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.GeoZoneCollections:
                                        container.Items.Add(new GeoZoneCollection(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceZoneCollections:
                                        container.Items.Add(new PriceZoneCollection(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ReportObjects:
                                        container.Items.Add(new ReportObject(row));
                                        break;
                                        // All three StateWindow cases pass container.OFF_Id.
                                        // StateWindowSettings keeps the plural name for its class
                                        // as well, unlike its neighbours StateWindowFilter and
                                        // StateWindowColumn.
                                        case RefreshDataMessage.DataTypes.StateWindowSettings:
                                        container.Items.Add(new StateWindowSettings(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.StateWindowFilters:
                                        container.Items.Add(new StateWindowFilter(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.StateWindowColumns:
                                        container.Items.Add(new StateWindowColumn(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.AddressPositionAccuracies:
                                        container.Items.Add(new AddressPositionAccuracy(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryLifeCycles:
                                        container.Items.Add(new DeliveryLifeCycle(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryStatusInformations:
                                        container.Items.Add(new DeliveryStatusInformation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ExternalDataTransfers:
                                        container.Items.Add(new ExternalDataTransfer(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.UserOfficeSettings:
                                        container.Items.Add(new UserOfficeSetting(row));
                                        break;
                                        // EconomicUnit1 through EconomicUnit5 are five separate
                                        // types, each built from the row and the header's OFF_Id.
                                        // Another numbered unit would need its own enum member and
                                        // its own case.
                                        case RefreshDataMessage.DataTypes.EconomicUnit1s:
                                        container.Items.Add(new EconomicUnit1(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit2s:
                                        container.Items.Add(new EconomicUnit2(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit3s:
                                        container.Items.Add(new EconomicUnit3(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit4s:
                                        container.Items.Add(new EconomicUnit4(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit5s:
                                        container.Items.Add(new EconomicUnit5(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.Forms:
                                        container.Items.Add(new Form(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Banks:
                                        container.Items.Add(new Bank(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerCategories:
                                        container.Items.Add(new CustomerCategory(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InterCompanyCodes:
                                        container.Items.Add(new InterCompanyCode(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.MessageGroups:
                                        container.Items.Add(new MessageGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerCostPools:
                                        container.Items.Add(new CustomerCostPool(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerStatisticalGroups:
                                        container.Items.Add(new CustomerStatisticalGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.WeightCalculations:
                                        container.Items.Add(new WeightCalculation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ServiceTimeGroups:
                                        container.Items.Add(new ServiceTimeGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PackageIdCalculations:
                                        container.Items.Add(new PackageIdCalculation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PackageIdExtensions:
                                        container.Items.Add(new PackageIdExtension(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.FuelExtraGroups:
                                        container.Items.Add(new FuelExtraGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CurrencyExtraGroups:
                                        container.Items.Add(new CurrencyExtraGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.RouteTypes:
                                        container.Items.Add(new RouteType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceAdminFeeGroups:
                                        container.Items.Add(new InvoiceAdminFeeGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoicePaymentConditions:
                                        container.Items.Add(new InvoicePaymentCondition(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceInterestRates:
                                        container.Items.Add(new InvoiceInterestRate(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerInvoiceIntervals:
                                        container.Items.Add(new CustomerInvoiceInterval(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceTemplateSchemes:
                                        container.Items.Add(new InvoiceTemplateScheme(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceTypes:
                                        container.Items.Add(new InvoiceType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceExportCollectionSettings:
                                        container.Items.Add(new InvoiceExportCollectionSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Suppliers:
                                        container.Items.Add(new Supplier(row));
                                        break;
                                        
                                        // CompactCustomers builds CompactCustomer, separate from
                                        // the Customers case. A table's rows go to only one of the
                                        // two, chosen by the TableNumber of the header before it.
                                        case RefreshDataMessage.DataTypes.CompactCustomers:
                                        container.Items.Add(new CompactCustomer(row));
                                        break;
                                        // AccountsReceivableGroup takes container.OFF_Id in
                                        // addition to the row.
                                        case RefreshDataMessage.DataTypes.AccountsReceivableGroups:
                                        container.Items.Add(new AccountsReceivableGroup(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.InternetOrderSettings:
                                        container.Items.Add(new InternetOrderSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.WebStyleSheets:
                                        container.Items.Add(new WebStyleSheet(row));
                                        break;
                                        // Image is the last case here that passes the header's
                                        // OFF_Id. Every later case takes only the row.
                                        case RefreshDataMessage.DataTypes.Images:
                                        container.Items.Add(new Image(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceRoundingTypes:
                                        container.Items.Add(new PriceRoundingType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.AddressSettings:
                                        container.Items.Add(new AddressSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ResourcePriceAccesses:
                                        container.Items.Add(new ResourcePriceAccess(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.SupplierBillExportCollectionSettings:
                                        container.Items.Add(new SupplierBillExportCollectionSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.BillAdditionTypes:
                                        container.Items.Add(new BillAdditionType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ConsignmentCostSplits:
                                        container.Items.Add(new ConsignmentCostSplit(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PaymentImporters:
                                        container.Items.Add(new PaymentImporter(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.OrderReceptionRules:
                                        container.Items.Add(new OrderReceptionRule(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceNumberSeries:
                                        container.Items.Add(new InvoiceNumberSeries(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.MaterialSitePriceCollectionCalculations:
                                        container.Items.Add(new MaterialSitePriceCollectionCalculation(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SalesLedgerExportTransforms:
                                        container.Items.Add(new SalesLedgerExportTransform(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PackageColumnControls:
                                        container.Items.Add(new PackageColumnControl(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PackageColumnControlSettings:
                                        container.Items.Add(new PackageColumnControlSetting(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PaymentImports:
                                        container.Items.Add(new PaymentImport(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillExports:
                                        container.Items.Add(new SupplierBillExport(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillIntervals:
                                        container.Items.Add(new SupplierBillInterval(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillPeriodTypes:
                                        container.Items.Add(new SupplierBillPeriodType(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceExportMethods:
                                        container.Items.Add(new InvoiceExportMethod(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillExportTypes:
                                        container.Items.Add(new SupplierBillExportType(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.RoundingRuleSets:
                                        container.Items.Add(new RoundingRuleSet(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.LengthRuleSets:
                                        container.Items.Add(new LengthRuleSet(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceItems:
                                        container.Items.Add(new InvoiceItem(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PaymentOccasions:
                                        container.Items.Add(new PaymentOccasion(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillPeriods:
                                        container.Items.Add(new SupplierBillPeriod(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceExports:
                                        container.Items.Add(new InvoiceExport(row));
                                        break;
                                        // The member NotificationStatuss, spelled exactly so,
                                        // builds a NotificationStatus.
                                        case RefreshDataMessage.DataTypes.NotificationStatuss:
                                        container.Items.Add(new NotificationStatus(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.Terminologies:
                                        container.Items.Add(new Terminology(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.BinaryDataPrograms:
                                        container.Items.Add(new BinaryDataProgram(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PodTypeSpawns:
                                        container.Items.Add(new PodTypeSpawn(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PodTypeSpawnPackageCopyModes:
                                        container.Items.Add(new PodTypeSpawnPackageCopyMode(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PodTypeSpawnTypes:
                                        container.Items.Add(new PodTypeSpawnType(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.RoutingAttributes:
                                        container.Items.Add(new RoutingAttribute(row));
                                       break;
                                       // This is the last case. A header whose data type has no
                                       // case, before or after this one, leaves its containers
                                       // empty and raises no error.
                                       case RefreshDataMessage.DataTypes.CustomerImportSettings:
                                        container.Items.Add(new CustomerImportSetting(row));
                                       break;
                                }
                            }
                        }
                        // The container is added after its row loop, so it holds every row of its
                        // table. It is added even when the table had no rows or its data type
                        // matched no case.
                        o.Add(container);
                    }
                }
            }
            // The list holds one container for each data table that followed a header, in DataSet
            // order. It is empty if ds had no header table at all.
            return o;
        }
    }
}
