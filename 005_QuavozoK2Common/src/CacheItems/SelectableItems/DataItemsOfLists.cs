// Cache items of the first implementation that Cache lists but whose classes were not in the
// source. Each loads its rows through the server's cache component; an item with a model class
// reads its row through the model's own Load and shows the model's fields the callers use. Types
// the server has no query for load nothing.
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// AccountingRuleTarget maps a row straight from its columns with no model object: OFF_Id,
    /// ART_Id and ART_Name become the item's office, id and name.
    /// </summary>
    public class AccountingRuleTarget : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetAccountingRuleTargets(OFF_Id, null);
        /// <summary>
        /// The id is wrapped by Util.GetIdListFromId before it reaches the cache. Types such as
        /// CheckDigitCalculation pass the bare int instead, so copy the form used by the matching
        /// cache method when adding a similar type.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetAccountingRuleTargets(OFF_Id, Util.GetIdListFromId(id));
        public override void Load(DataRow dr)
        {
            // Each column is read by name through Row.Read with the type it is stored as. A
            // renamed column in the result set has to be renamed here too.
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "ART_Id");
            Name = Row.Read<string>(dr, "ART_Name");
        }
    }
    public class AccountingScheme : SelectableItem
    {
        /// <summary>
        /// Data is created once with the item and never replaced. Each Load overwrites this same
        /// model instance, so anyone holding a reference to Data sees the fields of the last row
        /// loaded.
        /// </summary>
        public Quavozo.K2.Model.AccountingScheme Data { get; } = new Quavozo.K2.Model.AccountingScheme();
        public override DataSet GetAll(int OFF_Id) => _cache.GetAccountingSchemes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetAccountingSchemes(OFF_Id, Util.GetIdListFromId(id));
        public override void Load(DataRow dr)
        {
            // The model must read the row first. The three assignments below copy from Data, so
            // moving them above this call would copy the values of an earlier row or the model's
            // initial state.
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.ASC_Id;
            Name = Data.ASC_Name;
        }
    }
    public class ChatGroup : SelectableItem
    {
        public Quavozo.K2.Model.ChatGroup Data { get; } = new Quavozo.K2.Model.ChatGroup();
        /// <summary>
        /// Both queries return null for this type. Load still maps a row that is handed to it, and
        /// the row's full field set stays on Data.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.CHG_Id;
            Name = Data.CHG_Name;
        }
    }
    public class ChatGroupMember : SelectableItem
    {
        public Quavozo.K2.Model.ChatGroupMember Data { get; } = new Quavozo.K2.Model.ChatGroupMember();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Load sets only OFF_Id and Id. Name is left as it was.
            Id = Data.CGM_Id;
        }
    }
    public class CheckDigitCalculation : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetCheckDigitCalculations(OFF_Id, null);
        /// <summary>
        /// Here the id goes to the cache as a plain int, the form most types in this collection
        /// use.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetCheckDigitCalculations(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "CDC_Id");
            Name = Row.Read<string>(dr, "CDC_Name");
        }
    }
    public class ConsignmentGroup : SelectableItem
    {
        /// <summary>
        /// The model holds the whole row. The base item gets only the office, id and name copied
        /// from it.
        /// </summary>
        public Quavozo.K2.Model.ConsignmentGroup Data { get; } = new Quavozo.K2.Model.ConsignmentGroup();
        public override DataSet GetAll(int OFF_Id) => _cache.GetConsignmentGroups(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetConsignmentGroups(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.CGR_Id;
            Name = Data.CGR_Name;
        }
    }
    public class ContainerType : SelectableItem
    {
        public Quavozo.K2.Model.ContainerType Data { get; } = new Quavozo.K2.Model.ContainerType();
        /// <summary>
        /// Passing null as the id asks for every container type of the office, and GetSingle passes
        /// the id in that same argument.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetContainerTypes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetContainerTypes(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.COT_Id;
            Name = Data.COT_Name;
            // Active follows COT_Active, so the base item's active flag matches the row.
            Active = Data.COT_Active;
        }
    }
    public class CorrectionType : SelectableItem
    {
        /// <summary>
        /// CorrectionType has no model. The base item's office, id and name come straight from the
        /// CTY_ columns.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetCorrectionTypes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetCorrectionTypes(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "CTY_Id");
            Name = Row.Read<string>(dr, "CTY_Name");
        }
    }
    public class CostType : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetCostTypes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetCostTypes(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            // CostType reads its id and name from COT_ columns, the same prefix ContainerType's
            // model uses. The two types still load through different cache queries.
            Id = Row.Read<int>(dr, "COT_Id");
            Name = Row.Read<string>(dr, "COT_Name");
        }
    }
    public class CurrencyExtraRate : SelectableItem
    {
        /// <summary>
        /// Both queries return null for this type. Load copies only OFF_Id and Id, and the rate's
        /// other fields stay on Data.
        /// </summary>
        public Quavozo.K2.Model.CurrencyExtraRate Data { get; } = new Quavozo.K2.Model.CurrencyExtraRate();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.CER_Id;
        }
    }
    public class CurrencyExtraRateRule : SelectableItem
    {
        public Quavozo.K2.Model.CurrencyExtraRateRule Data { get; } = new Quavozo.K2.Model.CurrencyExtraRateRule();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Only the office and the rule's id reach the base item. Name is not set.
            Id = Data.CRR_Id;
        }
    }
    public class CurrencyRate : SelectableItem
    {
        public Quavozo.K2.Model.CurrencyRate Data { get; } = new Quavozo.K2.Model.CurrencyRate();
        /// <summary>
        /// The cache query takes an office, a parent and an id. GetAll fills neither filter,
        /// GetSingle fills only the id, and the parentKey overload below fills only the parent.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetCurrencyRates(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetCurrencyRates(OFF_Id, null, id);
        /// <summary>
        /// parentKey arrives as text and is parsed with int.Parse. A non-numeric key throws
        /// FormatException and a null key throws ArgumentNullException. For example, "12" asks for
        /// the rates under parent 12.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetCurrencyRates(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.CRA_Id;
            // The item's parent is the rate's CRA_CUR_Id_From value, and no Name is set.
            ParentId = Data.CRA_CUR_Id_From;
        }
    }
    public class DamageEventReason : SelectableItem
    {
        public Quavozo.K2.Model.DamageEventReason Data { get; } = new Quavozo.K2.Model.DamageEventReason();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Load sets only the office and id.
            Id = Data.DER_Id;
        }
    }
    public class DangerousGoodsColumnControlSetting : SelectableItem
    {
        public Quavozo.K2.Model.DangerousGoodsColumnControlSetting Data { get; } = new Quavozo.K2.Model.DangerousGoodsColumnControlSetting();
        public override DataSet GetAll(int OFF_Id) => _cache.GetDangerousGoodsColumnControlSettings(OFF_Id, null);
        /// <summary>
        /// There is no single-row query. Only the office's full list or the list for one parent can
        /// be fetched.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        /// <summary>
        /// The parsed parent key goes into the same argument that the plain GetAll leaves null.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetDangerousGoodsColumnControlSettings(OFF_Id, int.Parse(parentKey));
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            // Only OFF_Id is copied to the base item. Id, Name and the row's other fields are
            // reached through Data alone.
            OFF_Id = Data.OFF_Id;
        }
    }
    public class DateInterval : SelectableItem
    {
        /// <summary>
        /// With both queries returning null and a Load that sets only OFF_Id, an item of this type
        /// carries nothing beyond its office.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class DeliveryOptionPrice : SelectableItem
    {
        public Quavozo.K2.Model.DeliveryOptionPrice Data { get; } = new Quavozo.K2.Model.DeliveryOptionPrice();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.DOP_Id;
            // DeliveryOptionPrice sets no Name. Its Active flag comes from DOP_Active.
            Active = Data.DOP_Active;
        }
    }
    public class DeliveryValidNext : SelectableItem
    {
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id. Null in a filter argument
        /// leaves that filter unused.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetDeliveryValidNexts(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetDeliveryValidNexts(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetDeliveryValidNexts(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "DVN_Id");
            // Reading ParentId from DVN_DSI_Id lets callers group these items by that parent
            // without a model object.
            ParentId = Row.Read<int>(dr, "DVN_DSI_Id");
            Name = Row.Read<string>(dr, "DVN_Name");
        }
    }
    public class EmissionClass : SelectableItem
    {
        /// <summary>
        /// The EMC_ columns map to office, id and name, with a null id for the full list.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetEmissionClasses(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetEmissionClasses(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "EMC_Id");
            Name = Row.Read<string>(dr, "EMC_Name");
        }
    }
    public class ExternalDataConverterFileType : SelectableItem
    {
        /// <summary>
        /// Both queries return null and Load sets only OFF_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class ExternalDataServicePoint : SelectableItem
    {
        /// <summary>
        /// A null id asks for the office's full list, and GetSingle passes the id in the same
        /// argument.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetExternalDataServicePoint(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetExternalDataServicePoint(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "EDS_Id");
            Name = Row.Read<string>(dr, "EDS_Name");
        }
    }
    public class FreeTextMessageGroupResource : SelectableItem
    {
        public Quavozo.K2.Model.FreeTextMessageGroupResource Data { get; } = new Quavozo.K2.Model.FreeTextMessageGroupResource();
        /// <summary>
        /// Only the office and FMR_Id reach the base item. Name stays unset.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetFreeTextMessageGroupResources(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetFreeTextMessageGroupResources(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.FMR_Id;
        }
    }
    public class GeoZoneZipCode : SelectableItem
    {
        /// <summary>
        /// Both queries return null. Load keeps the zip code row on Data and copies only office and
        /// id.
        /// </summary>
        public Quavozo.K2.Model.GeoZoneZipCode Data { get; } = new Quavozo.K2.Model.GeoZoneZipCode();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.GZZ_Id;
        }
    }
    public class HubOpeningHours : SelectableItem
    {
        public Quavozo.K2.Model.HubOpeningHours Data { get; } = new Quavozo.K2.Model.HubOpeningHours();
        /// <summary>
        /// HOH_OffTime is read-only and forwards to the model, so it reflects the last row loaded.
        /// </summary>
        public bool HOH_OffTime => Data.HOH_OffTime;
        public override DataSet GetAll(int OFF_Id) => _cache.GetHubOpeningHours(OFF_Id, null);
        /// <summary>
        /// Like AccountingRuleTarget, the single id is wrapped by Util.GetIdListFromId before the
        /// query.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetHubOpeningHours(OFF_Id, Util.GetIdListFromId(id));
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.HOH_Id;
        }
        /// <summary>
        /// The four time properties read and write through to Data. Setting one changes the model
        /// itself, and the next Load overwrites it. Null means the row has no such time.
        /// </summary>
        public DateTime? HOH_Open { get => Data.HOH_Open; set => Data.HOH_Open = value; }
        public DateTime? HOH_Close { get => Data.HOH_Close; set => Data.HOH_Close = value; }
        public DateTime? HOH_LunchStart { get => Data.HOH_LunchStart; set => Data.HOH_LunchStart = value; }
        public DateTime? HOH_LunchEnd { get => Data.HOH_LunchEnd; set => Data.HOH_LunchEnd = value; }
        /// <summary>
        /// The model's HOH_WDY_Id is cast to WDY_WeekDay. Null stays null, and any other number
        /// casts even when the enum names no such day.
        /// </summary>
        public WDY_WeekDay? HOH_WDY_Id => (WDY_WeekDay?)Data.HOH_WDY_Id;
    }
    public class InvoiceAttachmentMethod : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            // Load sets only OFF_Id. Id and Name are left as they were.
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class InvoicePeriod : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class InvoicePeriodType : SelectableItem
    {
        public Quavozo.K2.Model.InvoicePeriodType Data { get; } = new Quavozo.K2.Model.InvoicePeriodType();
        /// <summary>
        /// Null as the id asks for every invoice period type of the office.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetInvoicePeriodTypes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetInvoicePeriodTypes(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.IPT_Id;
            // Name comes from IPT_Name, so the base item shows the period type's name.
            Name = Data.IPT_Name;
        }
    }
    public class InvoiceReminderType : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class LengthRule : SelectableItem
    {
        public Quavozo.K2.Model.LengthRule Data { get; } = new Quavozo.K2.Model.LengthRule();
        /// <summary>
        /// These forward read-only to the model. They reflect the last row loaded.
        /// </summary>
        public decimal LRU_LengthWeightFactor => Data.LRU_LengthWeightFactor;
        public decimal LRU_Width => Data.LRU_Width;
        /// <summary>
        /// The plain GetAll calls GetLengthRuleSetsRules with only the office. The parent overload
        /// calls GetLengthRuleSetRules with the parsed set id. These are two different cache
        /// methods.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetLengthRuleSetsRules(OFF_Id);
        /// <summary>
        /// A single rule cannot be fetched by its id.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetLengthRuleSetRules(OFF_Id, int.Parse(parentKey));
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.LRU_Id;
            // ParentId is taken from LRU_LRS_Id. Name is not set.
            ParentId = Data.LRU_LRS_Id;
        }
    }
    public class MaterialSite : SelectableItem
    {
        public Quavozo.K2.Model.MaterialSite Data { get; } = new Quavozo.K2.Model.MaterialSite();
        public override DataSet GetAll(int OFF_Id) => _cache.GetMaterialSites(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetMaterialSites(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.MAS_Id;
            Name = Data.MAS_Name;
            // Active follows MAS_Active.
            Active = Data.MAS_Active;
        }
    }
    public class MessageType : SelectableItem
    {
        public Quavozo.K2.Model.MessageType Data { get; } = new Quavozo.K2.Model.MessageType();
        public override DataSet GetAll(int OFF_Id) => _cache.GetMessageTypes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetMessageTypes(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.MET_Id;
            Name = Data.MET_Name;
            // Name and Active come from the model's MET_ fields.
            Active = Data.MET_Active;
        }
    }
    public class MobileDataSetting : SelectableItem
    {
        public Quavozo.K2.Model.MobileDataSetting Data { get; } = new Quavozo.K2.Model.MobileDataSetting();
        /// <summary>
        /// MSE_Name exposes the model's name under its column name. Load also copies the same value
        /// into the base Name.
        /// </summary>
        public string MSE_Name => Data.MSE_Name;
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.MSE_Id;
            Name = Data.MSE_Name;
        }
    }
    public class MobileDataSettingKey : SelectableItem
    {
        /// <summary>
        /// MobileDataSettingKey has no model. Office, id and name come straight from the MSK_
        /// columns.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetMobileDataSettingKeys(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetMobileDataSettingKeys(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "MSK_Id");
            Name = Row.Read<string>(dr, "MSK_Name");
        }
    }
    public class MobileDeviceType : SelectableItem
    {
        public Quavozo.K2.Model.MobileDeviceType Data { get; } = new Quavozo.K2.Model.MobileDeviceType();
        /// <summary>
        /// Both queries return null. Load still copies office, id and name from the model.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.MOT_Id;
            Name = Data.MOT_Name;
        }
    }
    public class Office : SelectableItem
    {
        public Quavozo.K2.Model.Office Data { get; } = new Quavozo.K2.Model.Office();
        /// <summary>
        /// These read-only properties forward to fields of the office model. They give callers
        /// office settings beyond the base item's office, name and active flag.
        /// </summary>
        public int OFF_ADS_Id => Data.OFF_ADS_Id;
        public int OFF_ADS_Id_EditorForms => Data.OFF_ADS_Id_EditorForms;
        public int OFF_ADS_Id_Internet => Data.OFF_ADS_Id_Internet;
        public bool OFF_GrossCalculationCurrencyExtraSupplierBill => Data.OFF_GrossCalculationCurrencyExtraSupplierBill;
        public bool OFF_GrossCalculationFuelExtraSupplierBill => Data.OFF_GrossCalculationFuelExtraSupplierBill;
        public bool OFF_LookupCurrentOfficeResourcesOnly => Data.OFF_LookupCurrentOfficeResourcesOnly;
        public int OFF_PLI_Id => Data.OFF_PLI_Id;
        /// <summary>
        /// The office id is passed both as the office argument and, in GetSingle, as the id
        /// argument.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetOffices(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetOffices(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Load sets OFF_Id, Name and Active from the model but leaves the base Id untouched.
            Name = Data.OFF_Name;
            Active = Data.OFF_Active;
            // OFF_Guid is read from the row through Row.Read rather than from Data. It has a
            // private setter, so within this class only Load assigns it.
            OFF_Guid = Row.Read<Guid>(dr, "OFF_Guid");
        }
        /// <summary>
        /// OFF_MRT_Id casts the model's int to MRT_MasterResourceType. The cast succeeds for any
        /// number, whether the enum names it or not.
        /// </summary>
        public MRT_MasterResourceType OFF_MRT_Id => (MRT_MasterResourceType)Data.OFF_MRT_Id;
        public Guid OFF_Guid { get; private set; }
    }
    public class OfficeResourcePricing : SelectableItem
    {
        public Quavozo.K2.Model.OfficeResourcePricing Data { get; } = new Quavozo.K2.Model.OfficeResourcePricing();
        /// <summary>
        /// These forward read-only to the pricing model and change with each Load.
        /// </summary>
        public bool ORP_AlwaysUseCustomerVAT => Data.ORP_AlwaysUseCustomerVAT;
        public bool ORP_CopyCustomerPriceIfNoPrice => Data.ORP_CopyCustomerPriceIfNoPrice;
        public int ORP_OFF_Id => Data.ORP_OFF_Id;
        public int? ORP_PLI_Id => Data.ORP_PLI_Id;
        public int? ORP_TAX_Id => Data.ORP_TAX_Id;
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id. Here the parent is the
        /// parsed parentKey of the overload below.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetOfficeResourcePricings(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetOfficeResourcePricings(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetOfficeResourcePricings(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.ORP_Id;
            // ParentId takes ORP_RPS_Id. ServiceTypeFactors below looks its factors up by ORP_Id,
            // the pricing's own id.
            ParentId = Data.ORP_RPS_Id;
        }

        /// <summary>
        /// The pricing's factors per service type, vehicle type and customer.
        /// </summary>
        public List<ResourcePriceServiceTypeFactor> ServiceTypeFactors => Cache.ResourcePriceServiceTypeFactors.GetAll(OFF_Id, Data.ORP_Id) ?? new List<ResourcePriceServiceTypeFactor>();

        /// <summary>
        /// Each access of ServiceTypeFactors fetches the list from Cache anew. This check is true
        /// when any factor of the pricing has a minimum or a maximum price, whether or not it has a
        /// fee factor. With no factors it is false.
        /// </summary>
        public bool HasServiceTypeFactorsWithAmounts => ServiceTypeFactors.Exists(f => f.Data.RPF_MinimumPrice.HasValue || f.Data.RPF_MaximumPrice.HasValue);

        /// <summary>
        /// The factor for this service type, vehicle type and customer (an id of 0 in a factor
        /// matches any), the first in factor order that sets the value and whose credit part
        /// interval the running total has reached; else the pricing's own value.
        /// </summary>
        private ResourcePriceServiceTypeFactor FindFactor(int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal, Predicate<Model.ResourcePriceServiceTypeFactor> sets)
        {
            // The list comes from ServiceTypeFactors, which turns a null from Cache into an empty
            // list, so no factors gives an empty result rather than an exception. A factor id of 0
            // matches any requested id. A null running total counts as 0, so it passes only
            // factors whose credit part interval is 0 or less. The sets predicate keeps only
            // factors that hold the value being asked for.
            List<ResourcePriceServiceTypeFactor> factors = ServiceTypeFactors.FindAll(f =>
                (f.Data.RPF_PST_Id == 0 || f.Data.RPF_PST_Id == PST_Id) &&
                (f.Data.RPF_PVT_Id == 0 || f.Data.RPF_PVT_Id == PVT_Id) &&
                (f.Data.RPF_CUS_Id == 0 || f.Data.RPF_CUS_Id == CUS_Id) &&
                (runningTotal ?? 0) >= f.Data.RPF_CreditPartInterval &&
                sets(f.Data));
            // Sorting by RPF_Order puts the lowest order first. For example, take factor A (order
            // 2, all ids 0, interval 0) and factor B (order 1, PST 5, CUS 7, interval 100). For
            // PST 5, CUS 7 and a total of 50, only A passes because 50 < 100. At 150 both pass and
            // B wins with order 1. List.Sort is not stable, so factors with equal order may come
            // back in either order.
            factors.Sort((a, b) => a.Data.RPF_Order.CompareTo(b.Data.RPF_Order));
            // Returning null tells the calling method to fall back to the pricing's own value.
            return factors.Count > 0 ? factors[0] : null;
        }

        public decimal GetFeeFactor(int OFF_Id, int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal)
        {
            // The predicate requires a fee factor, so a factor that sets only prices is skipped
            // here, and a later one in order may supply the fee.
            ResourcePriceServiceTypeFactor f = FindFactor(PST_Id, PVT_Id, CUS_Id, runningTotal, d => d.RPF_FeeFactor.HasValue);
            // .Value cannot fail here because the predicate admitted only factors with a fee
            // factor. With no factor, ORP_FeeFactor is used, and 0 when that is null too. For
            // example, no match with ORP_FeeFactor 1.25 gives 1.25, and no match with no pricing
            // value gives 0.
            return f != null ? f.Data.RPF_FeeFactor.Value : Data.ORP_FeeFactor ?? 0;
        }

        public decimal? GetMinimumPrice(int OFF_Id, int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal)
        {
            // Each limit is searched on its own. The minimum and maximum for one call can come
            // from different factors, or one from a factor and the other from the pricing.
            ResourcePriceServiceTypeFactor f = FindFactor(PST_Id, PVT_Id, CUS_Id, runningTotal, d => d.RPF_MinimumPrice.HasValue);
            // Unlike the fee factor, this keeps the nullable. With no matching factor and no
            // ORP_MinimumPrice it returns null, not 0.
            return f != null ? f.Data.RPF_MinimumPrice : Data.ORP_MinimumPrice;
        }

        public decimal? GetMaximumPrice(int OFF_Id, int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal)
        {
            ResourcePriceServiceTypeFactor f = FindFactor(PST_Id, PVT_Id, CUS_Id, runningTotal, d => d.RPF_MaximumPrice.HasValue);
            // As with the minimum, null comes back when neither a factor nor the pricing sets a
            // maximum.
            return f != null ? f.Data.RPF_MaximumPrice : Data.ORP_MaximumPrice;
        }
    }
    public class OrderAgreement : SelectableItem
    {
        public Quavozo.K2.Model.OrderAgreement Data { get; } = new Quavozo.K2.Model.OrderAgreement();
        public override DataSet GetAll(int OFF_Id) => _cache.GetOrderAgreements(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetOrderAgreements(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.OAG_Id;
            Name = Data.OAG_Name;
            Active = Data.OAG_Active;
            // OrderAgreement is the only type in this collection that sets Default, taken from
            // OAG_Default.
            Default = Data.OAG_Default;
        }
    }
    public class OrderCheckAutoConsolidationColumnControlSetting : SelectableItem
    {
        public Quavozo.K2.Model.OrderCheckAutoConsolidationColumnControlSetting Data { get; } = new Quavozo.K2.Model.OrderCheckAutoConsolidationColumnControlSetting();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Load copies only the office and OCA_Id. Both queries return null.
            Id = Data.OCA_Id;
        }
    }
    public class OrderCheckColumnControlSetting : SelectableItem
    {
        public Quavozo.K2.Model.OrderCheckColumnControlSetting Data { get; } = new Quavozo.K2.Model.OrderCheckColumnControlSetting();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Likewise only office and OCO_Id are copied.
            Id = Data.OCO_Id;
        }
    }
    public class OrderCheckSettingSearch : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            // Both queries return null and Load sets only OFF_Id.
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class OrderCheckSettings : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            // Load sets only OFF_Id, as in OrderCheckSettingSearch.
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class OrderTab : SelectableItem
    {
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id. Null leaves that filter
        /// unused.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetOrderTabs(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetOrderTabs(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetOrderTabs(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "OTA_Id");
            // ParentId comes from OTA_OSE_Id and Name from OTA_Name, read directly from the row.
            ParentId = Row.Read<int>(dr, "OTA_OSE_Id");
            Name = Row.Read<string>(dr, "OTA_Name");
        }
    }
    public class PackageColumnControlOLD : SelectableItem
    {
        /// <summary>
        /// The query takes office and parent only. The plain GetAll leaves the parent null and
        /// there is no single-row fetch.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPackageColumnControlsOld(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPackageColumnControlsOld(OFF_Id, int.Parse(parentKey));
        public override void Load(DataRow dr)
        {
            // Load sets only OFF_Id, so items of this type differ only by their office.
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class PodColumnControlSetting : SelectableItem
    {
        public Quavozo.K2.Model.PodColumnControlSetting Data { get; } = new Quavozo.K2.Model.PodColumnControlSetting();
        /// <summary>
        /// As with the dangerous goods settings, there is a full list and a per-parent list but no
        /// single-row query.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPodColumnControlSettings(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPodColumnControlSettings(OFF_Id, int.Parse(parentKey));
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            // Only OFF_Id reaches the base item, and the rest stays on Data.
            OFF_Id = Data.OFF_Id;
        }
    }
    public class PriceAccountingAccount : SelectableItem
    {
        public Quavozo.K2.Model.PriceAccountingAccount Data { get; } = new Quavozo.K2.Model.PriceAccountingAccount();
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceAccountingAccounts(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceAccountingAccounts(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceAccountingAccounts(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.PAA_Id;
            // ParentId takes PAA_PAG_Id from the model.
            ParentId = Data.PAA_PAG_Id;
        }
    }
    public class PriceCollectionProduct : SelectableItem
    {
        /// <summary>
        /// PriceCollectionProduct has no model. ParentId comes from PCR_PLI_Id and the parsed
        /// parentKey fills the query's parent argument.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceCollectionProducts(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceCollectionProducts(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceCollectionProducts(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "PCR_Id");
            ParentId = Row.Read<int>(dr, "PCR_PLI_Id");
            Name = Row.Read<string>(dr, "PCR_Name");
        }
    }
    public class PriceCollectionServiceType : SelectableItem
    {
        /// <summary>
        /// This has the same shape as PriceCollectionProduct with PCS_ columns.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceCollectionServiceTypes(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceCollectionServiceTypes(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceCollectionServiceTypes(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "PCS_Id");
            ParentId = Row.Read<int>(dr, "PCS_PLI_Id");
            Name = Row.Read<string>(dr, "PCS_Name");
        }
    }
    public class PriceDiscount : SelectableItem
    {
        public Quavozo.K2.Model.PriceDiscount Data { get; } = new Quavozo.K2.Model.PriceDiscount();
        public override DataSet GetAll(int OFF_Id) => null;
        /// <summary>
        /// Both queries return null. Load copies office, id and name from the model.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.PDI_Id;
            Name = Data.PDI_Name;
        }
    }
    public class PriceItemColumnControlSetting : SelectableItem
    {
        public Quavozo.K2.Model.PriceItemColumnControlSetting Data { get; } = new Quavozo.K2.Model.PriceItemColumnControlSetting();
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceItemColumnControlSettings(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceItemColumnControlSettings(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceItemColumnControlSettings(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.PIO_Id;
            // ParentId takes PIO_PIS_Id from the model.
            ParentId = Data.PIO_PIS_Id;
        }
    }
    public class PricePriceType : SelectableItem
    {
        /// <summary>
        /// GetPricePriceTypes takes only the office, and there is no single-row query.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPricePriceTypes(OFF_Id);
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            // The row's OFF_Id column serves as both the office and the item id, and the name
            // comes from OFF_Name.
            Id = Row.Read<int>(dr, "OFF_Id");
            Name = Row.Read<string>(dr, "OFF_Name");
        }
    }
    public class PriceServiceTimeServiceType : SelectableItem
    {
        /// <summary>
        /// PriceServiceTimeServiceType and PriceServiceTimeTimeGroup call the same four-argument
        /// GetPriceServiceTimes. They differ in which argument the parsed parent key fills and
        /// which column becomes ParentId.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceServiceTimes(OFF_Id, null, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceServiceTimes(OFF_Id, null, null, id);
        /// <summary>
        /// Here the parent key fills the second argument, and Load reads ParentId from PSM_PST_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceServiceTimes(OFF_Id, int.Parse(parentKey), null, null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "PSM_Id");
            ParentId = Row.Read<int>(dr, "PSM_PST_Id");
        }
    }
    public class PriceServiceTimeTimeGroup : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceServiceTimes(OFF_Id, null, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceServiceTimes(OFF_Id, null, null, id);
        /// <summary>
        /// Here the parent key fills the third argument and Load reads ParentId from PSM_STG_Id, so
        /// the same row gets a different parent in each type. For example, a row with PSM_PST_Id 4
        /// and PSM_STG_Id 9 has ParentId 4 in the service type item and 9 in the time group item.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceServiceTimes(OFF_Id, null, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "PSM_Id");
            // No Name is set. Only office, id and the time group parent come from the row.
            ParentId = Row.Read<int>(dr, "PSM_STG_Id");
        }
    }
    public class PriceServiceVehicleType : SelectableItem
    {
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id. ParentId is read from
        /// PSV_PST_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetPriceServiceVehicleTypes(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetPriceServiceVehicleTypes(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceServiceVehicleTypes(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "PSV_Id");
            ParentId = Row.Read<int>(dr, "PSV_PST_Id");
            Name = Row.Read<string>(dr, "PSV_Name");
        }
    }
    public class PriceZoneZipCode : SelectableItem
    {
        public Quavozo.K2.Model.PriceZoneZipCode Data { get; } = new Quavozo.K2.Model.PriceZoneZipCode();
        /// <summary>
        /// Both queries return null. Load copies office and PZZ_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.PZZ_Id;
        }
    }
    public class Query : SelectableItem
    {
        public Quavozo.K2.Model.Query Data { get; } = new Quavozo.K2.Model.Query();
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetQueries(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetQueries(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetQueries(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.QUE_Id;
            ParentId = Data.QUE_QUS_Id;
            // ParentId takes QUE_QUS_Id and Active follows QUE_Active. Name is not set.
            Active = Data.QUE_Active;
        }
    }
    public class ResourceLoan : SelectableItem
    {
        public Quavozo.K2.Model.ResourceLoan Data { get; } = new Quavozo.K2.Model.ResourceLoan();
        /// <summary>
        /// Both queries return null and Load copies office and RLO_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.RLO_Id;
        }
    }
    public class ResourcePriceServiceTypeFactor : SelectableItem
    {
        public Quavozo.K2.Model.ResourcePriceServiceTypeFactor Data { get; } = new Quavozo.K2.Model.ResourcePriceServiceTypeFactor();
        /// <summary>
        /// These queries feed ResourcePriceServiceTypeFactor items. OfficeResourcePricing reaches
        /// them through Cache and reads each factor's ids, order, interval and amounts through
        /// Data.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetResourcePriceServiceTypeFactors(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetResourcePriceServiceTypeFactors(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetResourcePriceServiceTypeFactors(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            // Only OFF_Id and Id go to the base item. The matching fields stay on the model.
            Id = Data.RPF_Id;
        }
    }
    public class RouteRouteGroup : SelectableItem
    {
        public Quavozo.K2.Model.RouteRouteGroup Data { get; } = new Quavozo.K2.Model.RouteRouteGroup();
        public override DataSet GetAll(int OFF_Id) => _cache.GetRouteRouteGroups(OFF_Id, null, null);
        /// <summary>
        /// Both the id and the parsed parent key are wrapped with Util.GetIdListFromId before they
        /// reach the cache.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetRouteRouteGroups(OFF_Id, null, Util.GetIdListFromId(id));
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetRouteRouteGroups(OFF_Id, Util.GetIdListFromId(int.Parse(parentKey)), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.RRG_Id;
            ParentId = Data.RRG_ROU_Id;
            // Active follows RRG_Active, and ParentId takes RRG_ROU_Id.
            Active = Data.RRG_Active;
        }
    }
    public class RouteServiceType : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetRouteServiceTypes(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetRouteServiceTypes(OFF_Id, null, id);
        /// <summary>
        /// The parsed parent key fills the second argument, matching the RST_ROU_Id column that
        /// Load reads as ParentId.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetRouteServiceTypes(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "RST_Id");
            ParentId = Row.Read<int>(dr, "RST_ROU_Id");
            Name = Row.Read<string>(dr, "RST_Name");
        }
    }
    public class RouteStatusRule : SelectableItem
    {
        public Quavozo.K2.Model.RouteStatusRule Data { get; } = new Quavozo.K2.Model.RouteStatusRule();
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetRouteStatusRules(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetRouteStatusRules(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetRouteStatusRules(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.RSR_Id;
            // ParentId takes RSR_ROU_Id. Name is not set.
            ParentId = Data.RSR_ROU_Id;
        }
    }
    public class RuralDistrict : SelectableItem
    {
        public Quavozo.K2.Model.RuralDistrict Data { get; } = new Quavozo.K2.Model.RuralDistrict();
        /// <summary>
        /// Both queries return null. Load copies office, id and name.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.RDI_Id;
            Name = Data.RDI_Name;
        }
    }
    public class RuralDistrictZipCode : SelectableItem
    {
        public Quavozo.K2.Model.RuralDistrictZipCode Data { get; } = new Quavozo.K2.Model.RuralDistrictZipCode();
        /// <summary>
        /// Both queries return null. Load copies office and RDZ_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.RDZ_Id;
        }
    }
    public class SalaryAgreement : SelectableItem
    {
        /// <summary>
        /// SalaryAgreement has no model. Office, id and name come straight from the SAA_ columns.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetSalaryAgreements(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetSalaryAgreements(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "SAA_Id");
            Name = Row.Read<string>(dr, "SAA_Name");
        }
    }
    public class ScheduleColumnControl : SelectableItem
    {
        /// <summary>
        /// Both queries return null and Load sets only OFF_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
        }
    }
    public class ScheduleColumnControlSetting : SelectableItem
    {
        public Quavozo.K2.Model.ScheduleColumnControlSetting Data { get; } = new Quavozo.K2.Model.ScheduleColumnControlSetting();
        /// <summary>
        /// Both queries return null. Load copies office and SHO_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.SHO_Id;
        }
    }
    public class ScheduleSetting : SelectableItem
    {
        public Quavozo.K2.Model.ScheduleSetting Data { get; } = new Quavozo.K2.Model.ScheduleSetting();
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.SHS_Id;
            Name = Data.SHS_Name;
            // Name and Active come from the model's SHS_ fields.
            Active = Data.SHS_Active;
        }
    }
    public class ServiceTimeServiceType : SelectableItem
    {
        public Quavozo.K2.Model.ServiceTimeServiceType Data { get; } = new Quavozo.K2.Model.ServiceTimeServiceType();
        /// <summary>
        /// STP_PSM_Id forwards read-only to the model.
        /// </summary>
        public int STP_PSM_Id => Data.STP_PSM_Id;
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.STP_Id;
        }
    }
    public class ShipmentChangeElement : SelectableItem
    {
        public Quavozo.K2.Model.ShipmentChangeElement Data { get; } = new Quavozo.K2.Model.ShipmentChangeElement();
        /// <summary>
        /// A null id asks for the office's full list.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetShipmentChangeElements(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetShipmentChangeElements(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.SCE_Id;
            Name = Data.SCE_Name;
        }
    }
    public class SubcontractorDeliveryOption : SelectableItem
    {
        public Quavozo.K2.Model.SubcontractorDeliveryOption Data { get; } = new Quavozo.K2.Model.SubcontractorDeliveryOption();
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id. ParentId is read from
        /// SDO_SCO_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetSubcontractorDeliveryOptions(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetSubcontractorDeliveryOptions(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetSubcontractorDeliveryOptions(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.SDO_Id;
            ParentId = Data.SDO_SCO_Id;
        }
    }
    public class TimeFailureReason : SelectableItem
    {
        public Quavozo.K2.Model.TimeFailureReason Data { get; } = new Quavozo.K2.Model.TimeFailureReason();
        /// <summary>
        /// Both queries return null. Load copies office and TFR_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.TFR_Id;
        }
    }
    public class TollAndEmissionVehicleType : SelectableItem
    {
        /// <summary>
        /// TollAndEmissionVehicleType has no model. Office, id and name come from the TEV_ columns.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetTollAndEmissionVehicleTypes(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetTollAndEmissionVehicleTypes(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "TEV_Id");
            Name = Row.Read<string>(dr, "TEV_Name");
        }
    }
    public class VehicleTypeCapacity : SelectableItem
    {
        public Quavozo.K2.Model.VehicleTypeCapacity Data { get; } = new Quavozo.K2.Model.VehicleTypeCapacity();
        public override DataSet GetAll(int OFF_Id) => _cache.GetVehicleTypeCapacities(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetVehicleTypeCapacities(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetVehicleTypeCapacities(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            // VehicleTypeCapacity sets ParentId from VTC_VHT_Id but leaves Id and Name alone.
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            ParentId = Data.VTC_VHT_Id;
        }
    }
    public class VehicleTypeDeliveryOption : SelectableItem
    {
        /// <summary>
        /// This follows the three-argument pattern: office, parent, id. ParentId is read from
        /// VTD_VHT_Id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id) => _cache.GetVehicleTypeDeliveryOptions(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetVehicleTypeDeliveryOptions(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetVehicleTypeDeliveryOptions(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "VTD_Id");
            ParentId = Row.Read<int>(dr, "VTD_VHT_Id");
            Name = Row.Read<string>(dr, "VTD_Name");
        }
    }
    /// <summary>
    /// Implementing IComparable&lt;WeightRoundingRule&gt; lets List.Sort and similar calls order
    /// rules by CompareTo with no comparer passed.
    /// </summary>
    public class WeightRoundingRule : SelectableItem, IComparable<WeightRoundingRule>
    {
        public Quavozo.K2.Model.WeightRoundingRule Data { get; } = new Quavozo.K2.Model.WeightRoundingRule();
        /// <summary>
        /// These forward read-only to the model and are the values RoundValue and CompareTo use.
        /// </summary>
        public decimal? WRR_ExactValue => Data.WRR_ExactValue;
        public decimal WRR_LowestUnit => Data.WRR_LowestUnit;
        public decimal WRR_WeightFrom => Data.WRR_WeightFrom;
        public override DataSet GetAll(int OFF_Id) => _cache.GetRoundingRuleSetsRules(OFF_Id, null, null);
        /// <summary>
        /// Both the single id and, below, the parsed parent key are wrapped with
        /// Util.GetIdListFromId.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetRoundingRuleSetsRules(OFF_Id, null, Util.GetIdListFromId(id));
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetRoundingRuleSetsRules(OFF_Id, Util.GetIdListFromId(int.Parse(parentKey)), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.WRR_Id;
            // A rule with no WRR_RRS_Id gets ParentId 0 instead of null.
            ParentId = Data.WRR_RRS_Id ?? 0;
        }

        /// <summary>
        /// Rules sort by the weight they start at.
        /// </summary>
        public int CompareTo(WeightRoundingRule other) => WRR_WeightFrom.CompareTo(other.WRR_WeightFrom);

        /// <summary>
        /// The exact value when the rule sets one; else the weight as a whole multiple of the
        /// lowest unit, up or down as the rounding type says and to the nearest otherwise.
        /// </summary>
        public decimal RoundValue(decimal value)
        {
            // An exact value wins outright and the input weight is ignored, so 3.7 and 250 both
            // return the same exact value.
            if (WRR_ExactValue.HasValue)
                return WRR_ExactValue.Value;
            // The weight is expressed in lowest units. A lowest unit of 0 makes decimal division
            // throw DivideByZeroException.
            decimal units = value / WRR_LowestUnit;
            // WRR_PRR_Id is cast to PRR_PriceRoundingType. Any value other than the two
            // incremental types falls to the default branch.
            switch ((PRR_PriceRoundingType)Data.WRR_PRR_Id)
            {
                case PRR_PriceRoundingType.IncrementalPriceUp:
                    // For example, with a lowest unit of 5 and a weight of 12.3, units is 2.46.
                    // Ceiling gives 3 and the result is 15.
                    units = Math.Ceiling(units);
                    break;
                case PRR_PriceRoundingType.IncrementalPriceDown:
                    // In the same example, Floor gives 2 and the result is 10.
                    units = Math.Floor(units);
                    break;
                default:
                    // Math.Round with no mode rounds midpoints to the even number. So 12.3/5 =
                    // 2.46 gives 2 and 10, 12.5/5 = 2.5 gives 2 and 10, and 17.5/5 = 3.5 gives 4
                    // and 20.
                    units = Math.Round(units);
                    break;
            }
            // Multiplying back gives a whole multiple of the lowest unit. For example, 3 units of
            // 0.5 is 1.5.
            return units * WRR_LowestUnit;
        }
    }
}
