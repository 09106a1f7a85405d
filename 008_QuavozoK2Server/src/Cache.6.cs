using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Server
{
    public partial class Cache:DatabaseAccess
    {
        /// <summary>
        /// Walks the tables of the data set in order and turns them into cache containers. A table
        /// with a "TableNumber" column is a header. Every other table is a data table, and its rows
        /// are read using the most recent header before it. Returns one container for each data
        /// table that has a header somewhere before it. The list is empty when the data set has no
        /// tables or only headers.
        /// </summary>
        public List<ResultContainer> ParseResults(Int32 OFF_Id, DataSet ds)
        {
            List<ResultContainer> o = new List<ResultContainer>();
            RefreshDataMessage.DataTypes? t = null;
            ResultContainer.CacheLoadTypes? c = null;
            DateTime? udt = null;
            Boolean? subQuery = null;
            Int32 off_id = OFF_Id;
            // The order of the tables matters. A header applies to every data table after it until
            // the next header replaces it. Two data tables in a row under one header become two
            // containers with the same type, load type, time, flag and office.
            foreach (DataTable dt in ds.Tables)
            {
                // A table is treated as a header only because it has a "TableNumber" column. A
                // data table that happened to have a column with that name would be read as a
                // header.
                Boolean isMsgContainer = dt.Columns.Contains("TableNumber");
                if (isMsgContainer) 
                {
                    // Only the first row of a header table is read. Any further rows are ignored,
                    // and an empty header table throws when row 0 is read. "TableNumber" and
                    // "LoadType" are unboxed straight to Int32. A DBNull or a column of another
                    // numeric type (for example Int64) throws an InvalidCastException instead of
                    // being converted.
                    t = (RefreshDataMessage.DataTypes)((Int32)dt.Rows[0]["TableNumber"]); 
                    // The enum cast does not check the value. A number with no named member still
                    // becomes a load type and goes into the container as it is.
                    c = (ResultContainer.CacheLoadTypes)((Int32)dt.Rows[0]["LoadType"]); 
                    // The update time and sub-query flag are read as nullable here. They are then
                    // cast to non-nullable on the container, so a null in either column makes the
                    // container step throw once the next data table arrives.
                    udt = Util.CheckForNullableDate(dt.Rows[0]["UpdateTime"]); 
                    subQuery = Util.CheckForNullableBool(dt.Rows[0]["SubQuery"]);
					// A header can switch the office used for the tables after it. The office from
					// the header replaces the OFF_Id argument from this point until another header
					// sets it again. A header that only seeds the type does not fall back to the
					// argument.
					off_id = Util.CheckForNullInteger(dt.Rows[0]["OFF_Id"]);
                }
                else
                {
                    // Data tables that come before any header are skipped without error. No
                    // container is built for them, so their rows are dropped.
                    if (t != null)
                    {
                        ResultContainer container = new ResultContainer();
                        // The nullable values are copied onto the container once for each data
                        // table. This happens before any rows are read, so a data table with zero
                        // rows still gives a container with its header metadata and an empty Items
                        // list.
                        container.DataType = (RefreshDataMessage.DataTypes)t;
                        // Once t is set, c, udt and subQuery were all set by the same header.
                        // These casts can only fail when the header held a database null for the
                        // update time or the sub-query flag.
                        container.LoadType = (ResultContainer.CacheLoadTypes)c;
                        container.UpdateTime = (DateTime)udt;
                        container.SubQuery = (Boolean)subQuery;
						// Row constructors that take an office id get this container's OFF_Id.
						// That is the value from the latest header, not the OFF_Id argument passed
						// to the method.
						container.OFF_Id = off_id;
                        foreach (DataRow row in dt.Rows)
                        {
                            // t was already checked before the container was built and does not
                            // change inside this loop, so this test always passes here.
                            if (t != null)
                            {
                                // Each data type maps to the model class built from one row. A
                                // type with no case adds nothing, and its container is still
                                // returned with an empty Items list. A new entry in DataTypes
                                // therefore needs a case here, or its rows are silently dropped.
                                switch (t)                                   
                                {                                    
                                    case RefreshDataMessage.DataTypes.Account:
                                        // Account, Region, User, Currency, TaxRate, the
                                        // StateWindow types, the EconomicUnit types,
                                        // AccountsReceivableGroup and Image are the only types
                                        // given the office id. Every other item is built from the
                                        // row alone.
                                        container.Items.Add(new Account(row, container.OFF_Id));
                                        break;
                                    case RefreshDataMessage.DataTypes.Customer:
                                        container.Items.Add(new Customer(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerOpeningHours:
                                        container.Items.Add(new CustomerOpeningHours(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerPriceListAccess:
                                        container.Items.Add(new CustomerPriceListAccess(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerProject:
                                        container.Items.Add(new CustomerProject(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerReference:
                                        container.Items.Add(new CustomerReference(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CustomerReferenceType:
                                        // The class name does not match the data type name here.
                                        // CustomerReferenceType rows are built as ProjectNumber
                                        // objects, so code that reads this container must expect
                                        // ProjectNumber items.
                                        container.Items.Add(new ProjectNumber(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.NotificationPreference:
                                        container.Items.Add(new NotificationPreference(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ObjectSchedule:
                                        container.Items.Add(new ObjectSchedule(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ObjectScheduleBreak:
                                        container.Items.Add(new ObjectScheduleBreak(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Route:
                                        container.Items.Add(new Route(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Vehicle:
                                        container.Items.Add(new Vehicle(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Employee:
                                        container.Items.Add(new Employee(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Subcontractor:
                                        container.Items.Add(new Subcontractor(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Hub:
                                        container.Items.Add(new Hub(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Container:
                                        container.Items.Add(new Container(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.InvoiceNumberOrder:
                                        container.Items.Add(new InvoiceNumberOrder(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.InvoicingMode:
                                        container.Items.Add(new InvoicingMode(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.PODTimeLimit:
                                        container.Items.Add(new PodTimeLimit(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.MasterResourceType:
                                        container.Items.Add(new MasterResourceType(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.OCRNumberType:
                                        container.Items.Add(new OCRNumberType(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.AddressChainTimeSetting:
                                        container.Items.Add(new AddressChainTimeSetting(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.CommissionAccountingType:
                                        container.Items.Add(new CommissionAccountingType(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.ActiveDevice:
                                        container.Items.Add(new ActiveDevice(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.OrderSetting:
                                        container.Items.Add(new OrderSetting(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.FormControl:
                                        container.Items.Add(new FormControl(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.PODSetting:
                                        container.Items.Add(new PodSetting(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.BillAdditionImportColumns:
                                        // BillAdditionImportColumns rows become BillAdditionImport
                                        // objects. The data type name and the class name differ.
                                        container.Items.Add(new BillAdditionImport(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.BillAdditionImportFormats:
                                        container.Items.Add(new BillAdditionImportFormat(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.PODColumnControl:
                                        container.Items.Add(new PodColumnControl(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Report:
                                        container.Items.Add(new Report(row));
                                        break;
                                    
                                    case RefreshDataMessage.DataTypes.PriceItemSetting:
                                        container.Items.Add(new PriceItemSetting(row));
                                        break; 
                                    
                                    case RefreshDataMessage.DataTypes.PriceItemColumnControl:
                                        container.Items.Add(new PriceItemColumnControl(row));
                                        break; 
                                    
                                    case RefreshDataMessage.DataTypes.PackageSetting:
                                        container.Items.Add(new PackageSetting(row));
                                        break; 
                                    case RefreshDataMessage.DataTypes.DangerousGoodsSetting:
                                        container.Items.Add(new DangerousGoodsSetting(row));
                                        break; 
                                    case RefreshDataMessage.DataTypes.DangerousGoodsColumnControl:
                                        container.Items.Add(new DangerousGoodsColumnControl(row));
                                        break; 
                                    case RefreshDataMessage.DataTypes.Region:                   
                                        container.Items.Add(new Region(row, container.OFF_Id));
                                        break; 
                                    case RefreshDataMessage.DataTypes.PriceServiceType:
                                        container.Items.Add(new PriceServiceType(row));
                                        break; 
                                    case RefreshDataMessage.DataTypes.User:
                                        // The User data type maps to the ApplicationUser class.
                                        container.Items.Add(new ApplicationUser(row, container.OFF_Id));
                                        break;     
                                    

                                    case RefreshDataMessage.DataTypes.Trail:
                                        container.Items.Add(new Trail(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.Payer:
                                        container.Items.Add(new Payer(row));
                                        break;
                                     case RefreshDataMessage.DataTypes.DeliveryOption:
                                        container.Items.Add(new DeliveryOption(row));
                                        break;
                                        
                                       case RefreshDataMessage.DataTypes.QuerySet:
                                        container.Items.Add(new QuerySet(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.AccountingProject:
                                        container.Items.Add(new AccountingProject(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.DamageReason:
                                        container.Items.Add(new DamageReason(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.DamageTypeEvent:
                                        container.Items.Add(new DamageTypeEvent(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.DamageEvent:
                                        container.Items.Add(new DamageEvent(row));
                                        break;
                                    case RefreshDataMessage.DataTypes.DamageType:
                                        container.Items.Add(new DamageType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Holiday:
                                        container.Items.Add(new Holiday(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.GISProvider:
                                        container.Items.Add(new GISProvider(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.RouteGroup:
                                        container.Items.Add(new RouteGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceVehicleType:
                                        container.Items.Add(new PriceVehicleType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Country:
                                        container.Items.Add(new Country(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ServiceList:
                                        container.Items.Add(new ServiceList(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceList:
                                        container.Items.Add(new PriceList(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PODType:
                                        container.Items.Add(new PodType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceCollectionCalculation:
                                        container.Items.Add(new PriceCollectionCalculation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Currency:
                                        container.Items.Add(new Currency(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceZone:
                                        container.Items.Add(new PriceZone(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryInvoiceStatus:
                                        container.Items.Add(new DeliveryInvoiceStatus(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryCreateType:
                                        container.Items.Add(new DeliveryCreateType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CapacityType:
                                        container.Items.Add(new CapacityType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.LooseItemType:
                                        container.Items.Add(new LooseItemType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.BankAccount:
                                        container.Items.Add(new BankAccount(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.TaxRate:
                                        container.Items.Add(new TaxRate(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.CorrectionCommentType:
                                        container.Items.Add(new CorrectionCommentType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Product:
                                        container.Items.Add(new Product(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.GeoZone:
                                        container.Items.Add(new GeoZone(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceCollection:
                                        container.Items.Add(new PriceCollection(row));
                                        break;
                                         case RefreshDataMessage.DataTypes.OrderConsolidationType:
                                        container.Items.Add(new OrderConsolidationType(row));
                                        break;
                                         case RefreshDataMessage.DataTypes.PriceZoneGeoZone:
                                        container.Items.Add(new PriceZoneGeoZone(row));
                                        break;
                                         case RefreshDataMessage.DataTypes.PriceListServiceList:
                                        container.Items.Add(new PriceListServiceList(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceListServiceType:
                                        container.Items.Add(new PriceListServiceType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.FileStorageFileType:
                                        container.Items.Add(new FileStorageFileType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerDeliveryOption:
                                        container.Items.Add(new CustomerDeliveryOption(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DriverMessageStatus:
                                        container.Items.Add(new DriverMessageStatus(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceAddServiceType:
                                        container.Items.Add(new PriceAddServiceType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ShipmentSyncStatus:
                                        container.Items.Add(new ShipmentSyncStatus(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ShipmentType:
                                        container.Items.Add(new ShipmentType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Status:
                                        container.Items.Add(new Status(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.VehicleType:
                                        container.Items.Add(new VehicleType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ZoneDirectionCode:
                                        container.Items.Add(new ZoneDirectionCode(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.GeoZoneCollection:
                                        container.Items.Add(new GeoZoneCollection(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceZoneCollection:
                                        container.Items.Add(new PriceZoneCollection(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ReportObject:
                                        container.Items.Add(new ReportObject(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.StateWindowSetting:
                                        // StateWindowSetting maps to the plural class
                                        // StateWindowSettings, and it takes the office id from the
                                        // header.
                                        container.Items.Add(new StateWindowSettings(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.StateWindowFilter:
                                        container.Items.Add(new StateWindowFilter(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.StateWindowColumn:
                                        container.Items.Add(new StateWindowColumn(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.AddressPositionAccuracy:
                                        container.Items.Add(new AddressPositionAccuracy(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryLifeCycle:
                                        container.Items.Add(new DeliveryLifeCycle(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.DeliveryStatusInformation:
                                        container.Items.Add(new DeliveryStatusInformation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ExternalDataTransfer:
                                        container.Items.Add(new ExternalDataTransfer(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.UserOfficeSetting:
                                        container.Items.Add(new UserOfficeSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit1:
                                        container.Items.Add(new EconomicUnit1(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit2:
                                        container.Items.Add(new EconomicUnit2(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit3:
                                        container.Items.Add(new EconomicUnit3(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit4:
                                        container.Items.Add(new EconomicUnit4(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.EconomicUnit5:
                                        container.Items.Add(new EconomicUnit5(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.Form:
                                        container.Items.Add(new Form(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Bank:
                                        container.Items.Add(new Bank(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerCategory:
                                        container.Items.Add(new CustomerCategory(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InterCompanyCode:
                                        container.Items.Add(new InterCompanyCode(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.MessageGroup:
                                        container.Items.Add(new MessageGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CostPoolOrderConsolidationType:
                                        // CostPoolOrderConsolidationType rows are built as
                                        // CustomerCostPool objects, so code that reads this
                                        // container must expect CustomerCostPool items.
                                        container.Items.Add(new CustomerCostPool(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerStatisticalGroup:
                                        container.Items.Add(new CustomerStatisticalGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.WeightCalculation:
                                        container.Items.Add(new WeightCalculation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ServiceTimeGroup:
                                        container.Items.Add(new ServiceTimeGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PackageIdCalculation:
                                        container.Items.Add(new PackageIdCalculation(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.PackageIdExtension:
                                        container.Items.Add(new PackageIdExtension(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.FuelExtraGroup:
                                        container.Items.Add(new FuelExtraGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CurrencyExtraGroup:
                                        container.Items.Add(new CurrencyExtraGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.RouteType:
                                        container.Items.Add(new RouteType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceAdminFeeGroup:
                                        container.Items.Add(new InvoiceAdminFeeGroup(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoicePaymentCondition:
                                        container.Items.Add(new InvoicePaymentCondition(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceInterestRate:
                                        container.Items.Add(new InvoiceInterestRate(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.CustomerInvoiceInterval:
                                        container.Items.Add(new CustomerInvoiceInterval(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceTemplateScheme:
                                        container.Items.Add(new InvoiceTemplateScheme(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceType:
                                        container.Items.Add(new InvoiceType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.InvoiceExportCollectionSetting:
                                        container.Items.Add(new InvoiceExportCollectionSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Supplier:
                                        container.Items.Add(new Supplier(row));
                                        break;
                                        
                                        case RefreshDataMessage.DataTypes.CompactCustomerInfo:
                                        // CompactCustomerInfo rows become CompactCustomer objects.
                                        container.Items.Add(new CompactCustomer(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.AccountsReceivableGroup:
                                        container.Items.Add(new AccountsReceivableGroup(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.InternetOrderSetting:
                                        container.Items.Add(new InternetOrderSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.WebStyleSheet:
                                        container.Items.Add(new WebStyleSheet(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Image:
                                        container.Items.Add(new Image(row, container.OFF_Id));
                                        break;
                                        case RefreshDataMessage.DataTypes.PriceRoundingType:
                                        container.Items.Add(new PriceRoundingType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.AddressSetting:
                                        container.Items.Add(new AddressSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ResourcePriceAccess:
                                        container.Items.Add(new ResourcePriceAccess(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.SupplierBillExportCollectionSetting:
                                        container.Items.Add(new SupplierBillExportCollectionSetting(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.BillAdditionType:
                                        container.Items.Add(new BillAdditionType(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.ConsignmentCostSplit:
                                        container.Items.Add(new ConsignmentCostSplit(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.Payment:
                                        // The Payment data type builds PaymentImporter objects.
                                        // This is a separate case from PaymentImport further down,
                                        // which builds PaymentImport objects.
                                        container.Items.Add(new PaymentImporter(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.OrderReceptionRule:
                                        container.Items.Add(new OrderReceptionRule(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceNumberSeries:
                                        container.Items.Add(new InvoiceNumberSeries(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.MeterialSitePriceCollectionCalculation:
                                        // The enum member is spelled "MeterialSite…" while the
                                        // class is "MaterialSite…". Both spellings must stay as
                                        // they are for the case to match and compile.
                                        container.Items.Add(new MaterialSitePriceCollectionCalculation(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SalesLedgerExportTransform:
                                        container.Items.Add(new SalesLedgerExportTransform(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PackageColumnControl:
                                        container.Items.Add(new PackageColumnControl(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PackageColumnControlSetting:
                                        container.Items.Add(new PackageColumnControlSetting(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PaymentImport:
                                        container.Items.Add(new PaymentImport(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillExport:
                                        container.Items.Add(new SupplierBillExport(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.CarrierInterval:
                                        // The Carrier data types build SupplierBill classes:
                                        // CarrierInterval makes SupplierBillInterval,
                                        // CarrierPeriodType makes SupplierBillPeriodType, and
                                        // CarrierExportTypes makes SupplierBillExportType.
                                        container.Items.Add(new SupplierBillInterval(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.CarrierPeriodType:
                                        container.Items.Add(new SupplierBillPeriodType(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceExportMethods:
                                        // The plural data type InvoiceExportMethods maps to the
                                        // singular class InvoiceExportMethod.
                                        container.Items.Add(new InvoiceExportMethod(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.CarrierExportTypes:
                                        container.Items.Add(new SupplierBillExportType(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.RoundingRuleSet:
                                        container.Items.Add(new RoundingRuleSet(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.LengthRuleSet:
                                        container.Items.Add(new LengthRuleSet(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceItem:
                                        container.Items.Add(new InvoiceItem(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PaymentOccasion:
                                        container.Items.Add(new PaymentOccasion(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.SupplierBillPeriod:
                                        container.Items.Add(new SupplierBillPeriod(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.InvoiceExport:
                                        container.Items.Add(new InvoiceExport(row));
                                        break;
                                        case RefreshDataMessage.DataTypes.NotificationStatus:
                                        container.Items.Add(new NotificationStatus(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.Terminology:
                                        container.Items.Add(new Terminology(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.BinaryDataProgram:
                                        container.Items.Add(new BinaryDataProgram(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PodtypeSpawn:
                                        // The data type names use "Podtype" while the classes use
                                        // "PodType". The two casings are different identifiers and
                                        // both are needed.
                                        container.Items.Add(new PodTypeSpawn(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PodtypeSpawnPackageCopyMode:
                                        container.Items.Add(new PodTypeSpawnPackageCopyMode(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.PodtypeSpawnType:
                                        container.Items.Add(new PodTypeSpawnType(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.RoutingAttribute:
                                        container.Items.Add(new RoutingAttribute(row));
                                       break;
                                       case RefreshDataMessage.DataTypes.CustomerImportSetting:
                                        container.Items.Add(new CustomerImportSetting(row));
                                       break;
                                }
                            }
                        }
                        // The container is added after all of its rows have been read. An
                        // exception in any row constructor stops the whole parse, so no partial
                        // list is returned.
                        o.Add(container);
                    }
                }
            }
            // The containers come back in the same order as their data tables in the data set.
            return o;
        }
    }
}
