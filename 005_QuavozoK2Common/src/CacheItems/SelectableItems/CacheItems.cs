// Cache items of the second implementation that Cache lists but whose classes were not in the
// source: each wraps its cached model, loads through the server's cache component and takes a
// reloaded model whole.
using System;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// For the types that the server loads only through its general cache query: one request per
    /// id, else per parent id, else one for the whole list.
    /// </summary>
    internal static class CacheRequest
    {
        /// <summary>
        /// Ids take precedence over parent ids. Example: ids [4, 9] give two requests, each with
        /// the id in the third argument and null in the fourth, and parentIds is then ignored. With
        /// both lists null, one request asks for the whole list. An empty but non-null ids list
        /// gives no request at all rather than the whole list.
        /// </summary>
        internal static List<CacheVerificationData> For(int OFF_Id, RefreshDataMessage.DataTypes type, List<int> parentIds, List<int> ids)
        {
            List<CacheVerificationData> items = new List<CacheVerificationData>();
            if (ids != null)
                ids.ForEach(id => items.Add(new CacheVerificationData(OFF_Id, type, id, null)));
            else if (parentIds != null)
                parentIds.ForEach(id => items.Add(new CacheVerificationData(OFF_Id, type, null, id)));
            else
                items.Add(new CacheVerificationData(OFF_Id, type, null, null));
            return items;
        }
    }

    /// <summary>
    /// Accounts go through the general GetCaches query, one CacheVerificationData per requested id
    /// or parent id, rather than through a query of their own.
    /// </summary>
    public class Account : CacheItem<Model.Cache.Account>
    {
        /// <summary>
        /// Only the data type passed to For tells these requests apart. With ids null and parentIds
        /// [3], the single request is (OFF_Id, Accounts, null, 3).
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCaches(OFF_Id, CacheRequest.For(OFF_Id, RefreshDataMessage.DataTypes.Accounts, parentIds, ids));
        /// <summary>
        /// Load assigns the model received from the server to Model, and every class here does the
        /// same. The pass-through properties read _model on each access instead of holding values
        /// of their own.
        /// </summary>
        public override void Load(Model.Cache.Account model) => Model = model;
    }

    /// <summary>
    /// Same general query as Account, under the AccountingProjects data type.
    /// </summary>
    public class AccountingProject : CacheItem<Model.Cache.AccountingProject>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCaches(OFF_Id, CacheRequest.For(OFF_Id, RefreshDataMessage.DataTypes.AccountingProjects, parentIds, ids));
        public override void Load(Model.Cache.AccountingProject model) => Model = model;
    }

    public class ApplicationUser : CacheItem<Model.Cache.ApplicationUser>
    {
        /// <summary>
        /// Only ids reach GetApplicationUsers and parentIds is dropped, so asking for one parent
        /// sends the same request as asking for the whole list.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetApplicationUsers(OFF_Id, ids);
        public override void Load(Model.Cache.ApplicationUser model) => Model = model;
    }

    public class BillAdditionType : CacheItem<Model.Cache.BillAdditionType>
    {
        /// <summary>
        /// Loaded by id list only, like ApplicationUser; the same holds for each class below whose
        /// GetData passes just OFF_Id and ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetBillAdditionTypes(OFF_Id, ids);
        public override void Load(Model.Cache.BillAdditionType model) => Model = model;
    }

    public class BinaryDataProgram : CacheItem<Model.Cache.BinaryDataProgram>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetBinaryDataPrograms(OFF_Id, ids);
        public override void Load(Model.Cache.BinaryDataProgram model) => Model = model;
    }

    public class CapacityType : CacheItem<Model.Cache.CapacityType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCapacityTypes(OFF_Id, ids);
        public override void Load(Model.Cache.CapacityType model) => Model = model;
    }

    public class CommissionAccountingType : CacheItem<Model.Cache.CommissionAccountingType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCommissionAccountingTypes(OFF_Id, ids);
        public override void Load(Model.Cache.CommissionAccountingType model) => Model = model;
    }

    public class CompactCustomer : CacheItem<Model.Cache.CompactCustomer>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCompactCustomers(OFF_Id, ids);
        public override void Load(Model.Cache.CompactCustomer model) => Model = model;
        /// <summary>
        /// CUS_MainCustomer comes straight from the model; CompactCustomer adds no other member.
        /// </summary>
        public bool CUS_MainCustomer => _model.CUS_MainCustomer;
    }

    public class ConsignmentCostSplit : CacheItem<Model.Cache.ConsignmentCostSplit>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetConsignmentCostSplits(OFF_Id, ids);
        public override void Load(Model.Cache.ConsignmentCostSplit model) => Model = model;
    }

    public class Container : CacheItem<Model.Cache.Container>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetContainers(OFF_Id, ids);
        public override void Load(Model.Cache.Container model) => Model = model;
    }

    public class CorrectionCommentType : CacheItem<Model.Cache.CorrectionCommentType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCorrectionCommentTypes(OFF_Id, ids);
        public override void Load(Model.Cache.CorrectionCommentType model) => Model = model;
    }

    public class Country : CacheItem<Model.Cache.Country>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCountries(OFF_Id, ids);
        public override void Load(Model.Cache.Country model) => Model = model;
    }

    /// <summary>
    /// Formats amounts from the currency model's decimal counts and symbol. ToString with an "N"
    /// format uses the current culture for group and decimal separators.
    /// </summary>
    public class Currency : CacheItem<Model.Cache.Currency>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCurrencies(OFF_Id, ids);
        public override void Load(Model.Cache.Currency model) => Model = model;
        /// <summary>
        /// A price with the currency's price decimals, the symbol before or after as the currency
        /// sets it; the tax forms use the tax decimals.
        /// </summary>
        public string GetPriceString(decimal price) => WithSymbol(GetPriceStringNoSymbol(price));
        /// <summary>
        /// Example: with CUR_NumberOfDecimalsPrice 2 the format is "N2", so 1234.5 becomes
        /// "1,234.50" under a culture that groups with commas.
        /// </summary>
        public string GetPriceStringNoSymbol(decimal price) => price.ToString("N" + _model.CUR_NumberOfDecimalsPrice);
        /// <summary>
        /// The tax forms take the shape of the price forms but use CUR_NumberOfDecimalsTax; with 3
        /// tax decimals, 0.125 prints as "0.125".
        /// </summary>
        public string GetPriceTaxString(decimal price) => WithSymbol(GetPriceTaxStringNoSymbol(price));
        public string GetPriceTaxStringNoSymbol(decimal price) => price.ToString("N" + _model.CUR_NumberOfDecimalsTax);

        /// <summary>
        /// Example: symbol "EUR" with CUR_SymbolBeforeValue true gives "EUR 1,234.50", and with it
        /// false gives "1,234.50 EUR"; a single space separates symbol and number.
        /// </summary>
        private string WithSymbol(string value)
        {
            // A null or empty symbol returns the bare number, with no stray space.
            if (string.IsNullOrEmpty(_model.CUR_Symbol))
                return value;
            return _model.CUR_SymbolBeforeValue ? _model.CUR_Symbol + " " + value : value + " " + _model.CUR_Symbol;
        }
    }

    public class CurrencyExtraGroup : CacheItem<Model.Cache.CurrencyExtraGroup>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCurrencyExtraGroups(OFF_Id, ids);
        public override void Load(Model.Cache.CurrencyExtraGroup model) => Model = model;
    }

    public class CustomerCategory : CacheItem<Model.Cache.CustomerCategory>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerCategories(OFF_Id, ids);
        public override void Load(Model.Cache.CustomerCategory model) => Model = model;
    }

    public class CustomerCostPool : CacheItem<Model.Cache.CustomerCostPool>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerCostPools(OFF_Id, ids);
        public override void Load(Model.Cache.CustomerCostPool model) => Model = model;
    }

    public class CustomerDeliveryOption : CacheItem<Model.Cache.CustomerDeliveryOption>
    {
        /// <summary>
        /// Both parentIds and ids go to the server here, so per-parent lists get their own rows;
        /// the same holds for each class below whose GetData passes parentIds.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerDeliveryOptions(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.CustomerDeliveryOption model) => Model = model;
    }

    public class CustomerImportSetting : CacheItem<Model.Cache.CustomerImportSetting>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerImportSettings(OFF_Id, ids);
        public override void Load(Model.Cache.CustomerImportSetting model) => Model = model;
    }

    public class CustomerInvoiceInterval : CacheItem<Model.Cache.CustomerInvoiceInterval>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerInvoiceIntervals(OFF_Id, ids);
        public override void Load(Model.Cache.CustomerInvoiceInterval model) => Model = model;
    }

    public class CustomerOpeningHours : CacheItem<Model.Cache.CustomerOpeningHours>
    {
        /// <summary>
        /// Loaded per parent as well as by id, like CustomerDeliveryOption.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerOpeningHourss(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.CustomerOpeningHours model) => Model = model;
        /// <summary>
        /// The model's int? is cast to WDY_WeekDay?; null stays null, and a number with no named
        /// member still casts.
        /// </summary>
        public Quavozo.K2.Model.Tables.WDY_WeekDay? COH_WDY_Id => (Quavozo.K2.Model.Tables.WDY_WeekDay?)_model.COH_WDY_Id;

        /// <summary>
        /// True when the rule has both an opening and a closing time.
        /// </summary>
        public bool HasValue => _model.COH_Open.HasValue && _model.COH_Close.HasValue;
    }

    public class CustomerPriceListAccess : CacheItem<Model.Cache.CustomerPriceListAccess>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerPriceListAccess(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.CustomerPriceListAccess model) => Model = model;
        /// <summary>
        /// CPA_PLI_Id is a plain int on the model, while CustomerProject's CPR_PLI_Id below is
        /// nullable.
        /// </summary>
        public int CPA_PLI_Id => _model.CPA_PLI_Id;
    }

    public class CustomerProject : CacheItem<Model.Cache.CustomerProject>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerProjects(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.CustomerProject model) => Model = model;
        /// <summary>
        /// CPR_PLI_Id is null when the model holds none.
        /// </summary>
        public int? CPR_PLI_Id => _model.CPR_PLI_Id;
    }

    public class CustomerReference : CacheItem<Model.Cache.CustomerReference>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerReferences(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.CustomerReference model) => Model = model;
    }

    public class CustomerStatisticalGroup : CacheItem<Model.Cache.CustomerStatisticalGroup>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerStatisticalGroups(OFF_Id, ids);
        public override void Load(Model.Cache.CustomerStatisticalGroup model) => Model = model;
    }

    public class DamageEvent : CacheItem<Model.Cache.DamageEvent>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDamageEvents(OFF_Id, ids);
        public override void Load(Model.Cache.DamageEvent model) => Model = model;
    }

    public class DamageReason : CacheItem<Model.Cache.DamageReason>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDamageReasons(OFF_Id, ids);
        public override void Load(Model.Cache.DamageReason model) => Model = model;
    }

    public class DamageTypeEvent : CacheItem<Model.Cache.DamageTypeEvent>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDamageTypeEvents(OFF_Id, ids);
        public override void Load(Model.Cache.DamageTypeEvent model) => Model = model;
    }

    public class DeliveryCreateType : CacheItem<Model.Cache.DeliveryCreateType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDeliveryCreateTypes(OFF_Id, ids);
        public override void Load(Model.Cache.DeliveryCreateType model) => Model = model;
    }

    public class DeliveryInvoiceStatus : CacheItem<Model.Cache.DeliveryInvoiceStatus>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDeliveryInvoiceStatuss(OFF_Id, ids);
        public override void Load(Model.Cache.DeliveryInvoiceStatus model) => Model = model;
    }

    public class DeliveryLifeCycle : CacheItem<Model.Cache.DeliveryLifeCycle>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDeliveryLifeCycles(OFF_Id, ids);
        public override void Load(Model.Cache.DeliveryLifeCycle model) => Model = model;
    }

    public class DeliveryStatusInformation : CacheItem<Model.Cache.DeliveryStatusInformation>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetDeliveryStatusInformations(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.DeliveryStatusInformation model) => Model = model;
    }

    public class EmployeeProgressiveTax : CacheItem<Model.Cache.EmployeeProgressiveTax>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetEmployeeProgressiveTaxes(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.EmployeeProgressiveTax model) => Model = model;
    }

    public class ExternalDataTransfer : CacheItem<Model.Cache.ExternalDataTransfer>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetExternalDataTransfers(OFF_Id, ids);
        public override void Load(Model.Cache.ExternalDataTransfer model) => Model = model;
    }

    public class FormControl : CacheItem<Model.Cache.FormControl>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetFormControls(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.FormControl model) => Model = model;
        /// <summary>
        /// Read from the model, whereas FormUserControl in the DataItems namespace reads a column
        /// of the same name from its row.
        /// </summary>
        public string FOC_ControlName => _model.FOC_ControlName;
    }

    public class GeoZoneCollection : CacheItem<Model.Cache.GeoZoneCollection>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetGeoZoneCollections(OFF_Id, ids);
        public override void Load(Model.Cache.GeoZoneCollection model) => Model = model;
    }

    /// <summary>
    /// Holidays are loaded by id only; HOL_Date and HOL_Active are the members added on top of the
    /// model.
    /// </summary>
    public class Holiday : CacheItem<Model.Cache.Holiday>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetHolidaies(OFF_Id, ids);
        public override void Load(Model.Cache.Holiday model) => Model = model;
        /// <summary>
        /// HOL_Active returns the item's own Active rather than a field of the model, so it follows
        /// any change made to Active.
        /// </summary>
        public bool HOL_Active => Active;
        /// <summary>
        /// HOL_Date is read from the model on each access.
        /// </summary>
        public DateTime HOL_Date => _model.HOL_Date;
    }

    /// <summary>
    /// Loaded by id only; IMG_Data forwards the model's data as it stands.
    /// </summary>
    public class Image : CacheItem<Model.Cache.Image>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetImages(OFF_Id, ids);
        public override void Load(Model.Cache.Image model) => Model = model;
        public byte[] IMG_Data => _model.IMG_Data;
    }

    public class InvoiceAdminFeeGroup : CacheItem<Model.Cache.InvoiceAdminFeeGroup>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceAdminFeeGroups(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceAdminFeeGroup model) => Model = model;
    }

    public class InvoiceExport : CacheItem<Model.Cache.InvoiceExport>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceExports(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceExport model) => Model = model;
    }

    public class InvoiceExportCollectionSetting : CacheItem<Model.Cache.InvoiceExportCollectionSetting>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceExportCollectionSettings(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceExportCollectionSetting model) => Model = model;
    }

    public class InvoiceExportMethod : CacheItem<Model.Cache.InvoiceExportMethod>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceExportMethods(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceExportMethod model) => Model = model;
    }

    public class InvoiceInterestRate : CacheItem<Model.Cache.InvoiceInterestRate>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceInterestRates(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceInterestRate model) => Model = model;
    }

    public class InvoiceItem : CacheItem<Model.Cache.InvoiceItem>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceItems(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceItem model) => Model = model;
    }

    public class InvoiceNumberOrder : CacheItem<Model.Cache.InvoiceNumberOrder>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceNumberOrders(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceNumberOrder model) => Model = model;
    }

    public class InvoiceNumberSeries : CacheItem<Model.Cache.InvoiceNumberSeries>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceNumberSeriess(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceNumberSeries model) => Model = model;
    }

    public class InvoicePaymentCondition : CacheItem<Model.Cache.InvoicePaymentCondition>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoicePaymentConditions(OFF_Id, ids);
        public override void Load(Model.Cache.InvoicePaymentCondition model) => Model = model;
    }

    public class InvoiceTemplateScheme : CacheItem<Model.Cache.InvoiceTemplateScheme>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceTemplateSchemes(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceTemplateScheme model) => Model = model;
    }

    public class InvoiceType : CacheItem<Model.Cache.InvoiceType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoiceTypes(OFF_Id, ids);
        public override void Load(Model.Cache.InvoiceType model) => Model = model;
    }

    public class InvoicingMode : CacheItem<Model.Cache.InvoicingMode>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetInvoicingModes(OFF_Id, ids);
        public override void Load(Model.Cache.InvoicingMode model) => Model = model;
    }

    public class LooseItemType : CacheItem<Model.Cache.LooseItemType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetLooseItemTypes(OFF_Id, ids);
        public override void Load(Model.Cache.LooseItemType model) => Model = model;
    }

    public class MasterResourceType : CacheItem<Model.Cache.MasterResourceType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetMasterResourceTypes(OFF_Id, ids);
        public override void Load(Model.Cache.MasterResourceType model) => Model = model;
    }

    public class MaterialSitePriceCollectionCalculation : CacheItem<Model.Cache.MaterialSitePriceCollectionCalculation>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetMaterialSitePriceCollectionCalculations(OFF_Id, ids);
        public override void Load(Model.Cache.MaterialSitePriceCollectionCalculation model) => Model = model;
    }

    public class MessageGroup : CacheItem<Model.Cache.MessageGroup>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetMessageGroups(OFF_Id, ids);
        public override void Load(Model.Cache.MessageGroup model) => Model = model;
    }

    public class NotificationPreference : CacheItem<Model.Cache.NotificationPreference>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetNotificationPreferences(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.NotificationPreference model) => Model = model;
        /// <summary>
        /// The five NOP_ members forward the model's values; the two ids are nullable and the three
        /// trigger flags are not.
        /// </summary>
        public int? NOP_CPR_Id => _model.NOP_CPR_Id;
        public int? NOP_CRE_Id => _model.NOP_CRE_Id;
        public bool NOP_TriggeredByPayer => _model.NOP_TriggeredByPayer;
        public bool NOP_TriggeredByReceiver => _model.NOP_TriggeredByReceiver;
        public bool NOP_TriggeredBySender => _model.NOP_TriggeredBySender;
    }

    public class NotificationStatus : CacheItem<Model.Cache.NotificationStatus>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetNotificationStatuss(OFF_Id, ids);
        public override void Load(Model.Cache.NotificationStatus model) => Model = model;
    }

    public class OCRNumberType : CacheItem<Model.Cache.OCRNumberType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetOCRNumberTypes(OFF_Id, ids);
        public override void Load(Model.Cache.OCRNumberType model) => Model = model;
    }

    public class ObjectSchedule : CacheItem<Model.Cache.ObjectSchedule>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetObjectSchedules(OFF_Id, ids);
        public override void Load(Model.Cache.ObjectSchedule model) => Model = model;
    }

    public class ObjectScheduleBreak : CacheItem<Model.Cache.ObjectScheduleBreak>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetObjectScheduleBreaks(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.ObjectScheduleBreak model) => Model = model;
    }

    public class OrderConsolidationType : CacheItem<Model.Cache.OrderConsolidationType>
    {
        /// <summary>
        /// Same general query as Account, under the OrderConsolidationTypes data type.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCaches(OFF_Id, CacheRequest.For(OFF_Id, RefreshDataMessage.DataTypes.OrderConsolidationTypes, parentIds, ids));
        public override void Load(Model.Cache.OrderConsolidationType model) => Model = model;
    }

    public class OrderReceptionRule : CacheItem<Model.Cache.OrderReceptionRule>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetOrderReceptionRules(OFF_Id, ids);
        public override void Load(Model.Cache.OrderReceptionRule model) => Model = model;

        /// <summary>
        /// Which of the order's customers triggers the rule.
        /// </summary>
        public enum Origins { FromAddress, ToAddress, Reference }

        /// <summary>
        /// The three trigger ids forward the model's nullable values unchanged.
        /// </summary>
        public int? ORU_CUS_Id_From_Trigger => _model.ORU_CUS_Id_From_Trigger;
        public int? ORU_CUS_Id_To_Trigger => _model.ORU_CUS_Id_To_Trigger;
        public int? ORU_CUS_Id_Reference_Trigger => _model.ORU_CUS_Id_Reference_Trigger;
    }

    public class PackageColumnControl : CacheItem<Model.Cache.PackageColumnControl>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPackageColumnControls(OFF_Id, ids);
        public override void Load(Model.Cache.PackageColumnControl model) => Model = model;
    }

    public class PackageIdCalculation : CacheItem<Model.Cache.PackageIdCalculation>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPackageIdCalculations(OFF_Id, ids);
        public override void Load(Model.Cache.PackageIdCalculation model) => Model = model;
    }

    public class PackageSetting : CacheItem<Model.Cache.PackageSetting>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPackageSettings(OFF_Id, ids);
        public override void Load(Model.Cache.PackageSetting model) => Model = model;
    }

    public class Payer : CacheItem<Model.Cache.Payer>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPayers(OFF_Id, ids);
        public override void Load(Model.Cache.Payer model) => Model = model;
    }

    public class PodColumnControl : CacheItem<Model.Cache.PodColumnControl>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPodColumnControls(OFF_Id, ids);
        public override void Load(Model.Cache.PodColumnControl model) => Model = model;
    }

    public class PodSetting : CacheItem<Model.Cache.PodSetting>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPodSettings(OFF_Id, ids);
        public override void Load(Model.Cache.PodSetting model) => Model = model;
    }

    public class PodTimeLimit : CacheItem<Model.Cache.PodTimeLimit>
    {
        /// <summary>
        /// Same general query as Account, under the PodTimeLimit data type.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCaches(OFF_Id, CacheRequest.For(OFF_Id, RefreshDataMessage.DataTypes.PodTimeLimit, parentIds, ids));
        public override void Load(Model.Cache.PodTimeLimit model) => Model = model;
    }

    public class PodType : CacheItem<Model.Cache.PodType>
    {
        /// <summary>
        /// Same general query as Account, under the PodType data type, so a request can ask for the
        /// sub types of given parent ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCaches(OFF_Id, CacheRequest.For(OFF_Id, RefreshDataMessage.DataTypes.PodType, parentIds, ids));
        public override void Load(Model.Cache.PodType model) => Model = model;

        /// <summary>
        /// The main type of a sub type (0 for a main type), held as the parent id.
        /// </summary>
        public int POT_POT_Id_Main => ParentId;
    }

    public class PodTypeSpawn : CacheItem<Model.Cache.PodTypeSpawn>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPodTypeSpawns(OFF_Id, ids);
        public override void Load(Model.Cache.PodTypeSpawn model) => Model = model;
    }

    public class PodTypeSpawnPackageCopyMode : CacheItem<Model.Cache.PodTypeSpawnPackageCopyMode>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPodTypeSpawnPackageCopyModes(OFF_Id, ids);
        public override void Load(Model.Cache.PodTypeSpawnPackageCopyMode model) => Model = model;
    }

    public class PriceItemColumnControl : CacheItem<Model.Cache.PriceItemColumnControl>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPriceItemColumnControls(OFF_Id, ids);
        public override void Load(Model.Cache.PriceItemColumnControl model) => Model = model;
    }

    public class PriceItemSetting : CacheItem<Model.Cache.PriceItemSetting>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPriceItemSettings(OFF_Id, ids);
        public override void Load(Model.Cache.PriceItemSetting model) => Model = model;
    }

    public class PriceListServiceList : CacheItem<Model.Cache.PriceListServiceList>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPriceListServiceLists(OFF_Id, ids);
        public override void Load(Model.Cache.PriceListServiceList model) => Model = model;
    }

    public class PriceListServiceType : CacheItem<Model.Cache.PriceListServiceType>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPriceListServiceTypes(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.PriceListServiceType model) => Model = model;
    }

    public class PriceZoneCollection : CacheItem<Model.Cache.PriceZoneCollection>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPriceZoneCollections(OFF_Id, ids);
        public override void Load(Model.Cache.PriceZoneCollection model) => Model = model;
    }

    public class PriceZoneGeoZone : CacheItem<Model.Cache.PriceZoneGeoZone>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetPriceZoneGeoZones(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.PriceZoneGeoZone model) => Model = model;
    }

    public class Product : CacheItem<Model.Cache.Product>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetProducts(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.Product model) => Model = model;
    }

    public class ProjectNumber : CacheItem<Model.Cache.ProjectNumber>
    {
        /// <summary>
        /// The rows come from GetCustomerProjectNumbers, loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetCustomerProjectNumbers(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.ProjectNumber model) => Model = model;
        /// <summary>
        /// CPN_CPR_Id forwards the model's nullable id.
        /// </summary>
        public int? CPN_CPR_Id => _model.CPN_CPR_Id;
    }

    public class QuerySet : CacheItem<Model.Cache.QuerySet>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetQuerySets(OFF_Id, ids);
        public override void Load(Model.Cache.QuerySet model) => Model = model;
    }

    public class ReportObject : CacheItem<Model.Cache.ReportObject>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetReportObjects(OFF_Id, ids);
        public override void Load(Model.Cache.ReportObject model) => Model = model;
    }

    /// <summary>
    /// Routes are loaded by id only; the route's rules come from a separate cache on each access.
    /// </summary>
    public class Route : CacheItem<Model.Cache.Route>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetRoutes(OFF_Id, ids);
        public override void Load(Model.Cache.Route model) => Model = model;
        /// <summary>
        /// ROU_Date and ROU_ScheduledTemplate are read from the model on each access.
        /// </summary>
        public DateTime ROU_Date => _model.ROU_Date;
        public bool ROU_ScheduledTemplate => _model.ROU_ScheduledTemplate;

        /// <summary>
        /// The route's auto dispatch rules, cached per route.
        /// </summary>
        public List<DataItems.AutoDispatchRule> AutoDispatchRules => Cache.AutoDispatchRules.GetAll(OFF_Id, Id);
    }

    public class RouteGroup : CacheItem<Model.Cache.RouteGroup>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetRouteGroups(OFF_Id, ids);
        public override void Load(Model.Cache.RouteGroup model) => Model = model;
    }

    public class RouteType : CacheItem<Model.Cache.RouteType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetRouteTypes(OFF_Id, ids);
        public override void Load(Model.Cache.RouteType model) => Model = model;
    }

    public class RoutingAttribute : CacheItem<Model.Cache.RoutingAttribute>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetRoutingAttributes(OFF_Id, ids);
        public override void Load(Model.Cache.RoutingAttribute model) => Model = model;
        /// <summary>
        /// The six RAT_ members forward the model's values; RAT_Key is text and the other five are
        /// nullable ids.
        /// </summary>
        public string RAT_Key => _model.RAT_Key;
        public int? RAT_PST_Id => _model.RAT_PST_Id;
        public int? RAT_PVT_Id => _model.RAT_PVT_Id;
        public int? RAT_VHC_Id => _model.RAT_VHC_Id;
        public int? RAT_EMP_Id => _model.RAT_EMP_Id;
        public int? RAT_VHT_Id => _model.RAT_VHT_Id;
    }

    public class SalesLedgerExportTransform : CacheItem<Model.Cache.SalesLedgerExportTransform>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetSalesLedgerExportTransforms(OFF_Id, ids);
        public override void Load(Model.Cache.SalesLedgerExportTransform model) => Model = model;
    }

    public class ServiceList : CacheItem<Model.Cache.ServiceList>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetServiceLists(OFF_Id, ids);
        public override void Load(Model.Cache.ServiceList model) => Model = model;
        /// <summary>
        /// SEL_Id is Id under another name and has no storage of its own.
        /// </summary>
        public int SEL_Id => Id;
    }

    public class ServiceTimeGroup : CacheItem<Model.Cache.ServiceTimeGroup>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetServiceTimeGroups(OFF_Id, ids);
        public override void Load(Model.Cache.ServiceTimeGroup model) => Model = model;
    }

    public class ShipmentSyncStatus : CacheItem<Model.Cache.ShipmentSyncStatus>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetShipmentSyncStatuss(OFF_Id, ids);
        public override void Load(Model.Cache.ShipmentSyncStatus model) => Model = model;
    }

    public class ShipmentType : CacheItem<Model.Cache.ShipmentType>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetShipmentTypes(OFF_Id, ids);
        public override void Load(Model.Cache.ShipmentType model) => Model = model;
    }

    public class StateWindowColumn : CacheItem<Model.Cache.StateWindowColumn>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetStateWindowColumns(OFF_Id, ids);
        public override void Load(Model.Cache.StateWindowColumn model) => Model = model;
    }

    public class StateWindowFilter : CacheItem<Model.Cache.StateWindowFilter>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetStateWindowFilters(OFF_Id, ids);
        public override void Load(Model.Cache.StateWindowFilter model) => Model = model;
    }

    public class SupplierBillExport : CacheItem<Model.Cache.SupplierBillExport>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetSupplierBillExports(OFF_Id, ids);
        public override void Load(Model.Cache.SupplierBillExport model) => Model = model;
    }

    public class SupplierBillExportCollectionSetting : CacheItem<Model.Cache.SupplierBillExportCollectionSetting>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetSupplierBillExportCollectionSettings(OFF_Id, ids);
        public override void Load(Model.Cache.SupplierBillExportCollectionSetting model) => Model = model;
    }

    public class Trail : CacheItem<Model.Cache.Trail>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetTrails(OFF_Id, ids);
        public override void Load(Model.Cache.Trail model) => Model = model;
    }

    public class UserOfficeSetting : CacheItem<Model.Cache.UserOfficeSetting>
    {
        /// <summary>
        /// Loaded per parent as well as by id.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetUserOfficeSettings(OFF_Id, parentIds, ids);
        public override void Load(Model.Cache.UserOfficeSetting model) => Model = model;
    }

    public class WeightCalculation : CacheItem<Model.Cache.WeightCalculation>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetWeightCalculations(OFF_Id, ids);
        public override void Load(Model.Cache.WeightCalculation model) => Model = model;
    }

    /// <summary>
    /// EconomicUnit1 to EconomicUnit5 are five separate types, each with its own query and model,
    /// and each is loaded by id only.
    /// </summary>
    public class EconomicUnit1 : CacheItem<Model.Cache.EconomicUnit1>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetEconomicUnit1s(OFF_Id, ids);
        public override void Load(Model.Cache.EconomicUnit1 model) => Model = model;
    }

    public class EconomicUnit2 : CacheItem<Model.Cache.EconomicUnit2>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetEconomicUnit2s(OFF_Id, ids);
        public override void Load(Model.Cache.EconomicUnit2 model) => Model = model;
    }

    public class EconomicUnit3 : CacheItem<Model.Cache.EconomicUnit3>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetEconomicUnit3s(OFF_Id, ids);
        public override void Load(Model.Cache.EconomicUnit3 model) => Model = model;
    }

    public class EconomicUnit4 : CacheItem<Model.Cache.EconomicUnit4>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetEconomicUnit4s(OFF_Id, ids);
        public override void Load(Model.Cache.EconomicUnit4 model) => Model = model;
    }

    public class EconomicUnit5 : CacheItem<Model.Cache.EconomicUnit5>
    {
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) => _cache.GetEconomicUnit5s(OFF_Id, ids);
        public override void Load(Model.Cache.EconomicUnit5 model) => Model = model;
    }
}
