// Cache items of the first implementation that Cache lists but whose classes were not in the
// source. Each loads its rows through the server's cache component; an item with a model class
// reads its row through the model's own Load and shows the model's fields the callers use. Types
// the server has no query for load nothing.
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    /// <summary>
    /// A column of a row as T; default when the row has no such column or holds null.
    /// </summary>
    internal static class Row
    {
        /// <summary>
        /// Reads one column whatever the item type. A missing column or DBNull gives default(T): 0
        /// for int, null for string and int?, false for bool. Any other value is converted to T, or
        /// to its underlying type when T is nullable. Example: Read&lt;int?&gt;(dr, "X") with X
        /// holding the short 5 takes the underlying int, Convert.ChangeType gives a boxed int 5,
        /// and the cast yields 5.
        /// </summary>
        internal static T Read<T>(DataRow dr, string column)
        {
            // Contains is checked first so an item type can be loaded from queries that leave a
            // column out; indexing a missing column would throw instead.
            if (!dr.Table.Columns.Contains(column) || dr[column] == DBNull.Value)
                return default(T);
            // Nullable.GetUnderlyingType returns null for a non-nullable T, hence the fallback;
            // Convert.ChangeType cannot target Nullable<> itself.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // Enums need Enum.ToObject because Convert.ChangeType does not turn a number into an
            // enum type; a number with no named member still becomes a value of that enum. A value
            // that cannot be converted, such as non-numeric text for an int, throws here; in the
            // office cache's LoadItems that exception is logged and none of the batch's rows are
            // merged.
            return (T)(type.IsEnum ? Enum.ToObject(type, dr[column]) : Convert.ChangeType(dr[column], type));
        }
    }

    /// <summary>
    /// Rows come from GetFormUserControls, with a null parent for the whole office or the parsed
    /// parent key. GetSingle returns null, and LoadItems ignores a null DataSet, so a key the
    /// office cache has not loaded yet comes back as null.
    /// </summary>
    public class FormUserControl : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetFormUserControls(OFF_Id, null);
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        /// <summary>
        /// int.Parse throws FormatException for a non-numeric parent key. The office cache
        /// evaluates this call before entering LoadItems's try block, so the exception reaches
        /// whoever asked for the parent list.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetFormUserControls(OFF_Id, int.Parse(parentKey));
        public override void Load(DataRow dr)
        {
            // Each id falls back to 0 when its column is missing, so a row without FOS_FOS_Id is
            // grouped under parent key "0".
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "FOS_Id");
            ParentId = Row.Read<int>(dr, "FOS_FOS_Id");
            Name = Row.Read<string>(dr, "FOS_Name");
            FOC_ControlName = Row.Read<string>(dr, "FOC_ControlName");
        }
        public string FOC_ControlName { get; set; }
    }
    /// <summary>
    /// There is one model object per cache item. When the office cache refreshes an item in place,
    /// it calls Load again on the same item, so Data is loaded again rather than replaced, and
    /// FER_DateFrom reads through it each time.
    /// </summary>
    public class FuelExtraRate : SelectableItem
    {
        public Quavozo.K2.Model.FuelExtraRate Data { get; } = new Quavozo.K2.Model.FuelExtraRate();
        public DateTime FER_DateFrom => Data.FER_DateFrom;
        public override DataSet GetAll(int OFF_Id) => _cache.GetFuelExtraRates(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetFuelExtraRates(OFF_Id, null, id);
        /// <summary>
        /// In each of the three overrides, the parent key goes in the second argument and the
        /// single id in the third; a whole-list read leaves both null.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetFuelExtraRates(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            // The model reads the row first and the base ids are copied from it afterwards, so Key
            // and ParentKey follow FER_Id and FER_FEG_Id.
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.FER_Id;
            ParentId = Data.FER_FEG_Id;
        }
    }
    /// <summary>
    /// Same pattern as FuelExtraRate, with each rule grouped by its FRR_FER_Id, so GetAll with a
    /// parent key lists the rules stored under one FER id.
    /// </summary>
    public class FuelExtraRateRule : SelectableItem
    {
        public Quavozo.K2.Model.FuelExtraRateRule Data { get; } = new Quavozo.K2.Model.FuelExtraRateRule();
        public override DataSet GetAll(int OFF_Id) => _cache.GetFuelExtraRateRules(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetFuelExtraRateRules(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetFuelExtraRateRules(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.FRR_Id;
            ParentId = Data.FRR_FER_Id;
        }
    }
    /// <summary>
    /// There is no per-parent override, so GetAll with a parent key uses DataItem's null and such a
    /// list stays empty. ParentId is never set and stays 0.
    /// </summary>
    public class OfficeReport : SelectableItem
    {
        public Quavozo.K2.Model.OfficeReport Data { get; } = new Quavozo.K2.Model.OfficeReport();
        public override DataSet GetAll(int OFF_Id) => _cache.GetReportObjectsReport(OFF_Id);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetReportObjectReport(OFF_Id, id);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.ORE_Id;
        }
        /// <summary>
        /// The stored int is cast straight to ROB_ReportObject; an int with no named member still
        /// casts without error.
        /// </summary>
        public ROB_ReportObject ORE_ROB_Id => (ROB_ReportObject)Data.ORE_ROB_Id;
        public int ORE_REP_Id => Data.ORE_REP_Id;
    }
    public class OrderTabItemSetting : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetOrderTabItemSettings(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetOrderTabItemSettings(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetOrderTabItemSettings(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "ORS_Id");
            ParentId = Row.Read<int>(dr, "ORS_OSE_Id");
            Name = Row.Read<string>(dr, "ORS_Name");
            // A row without ORS_Width gives a width of 0.
            ORS_Width = Row.Read<int>(dr, "ORS_Width");
        }
        /// <summary>
        /// ORS_Id is only another name for Id, so setting it raises PropertyChanged for "Id" and
        /// changes the item's Key.
        /// </summary>
        public int ORS_Id { get => Id; set => Id = value; }
        public int ORS_Width { get; set; }
    }
    public class OrderTabRow : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => _cache.GetOrderTabRows(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetOrderTabRows(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetOrderTabRows(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "OTR_Id");
            ParentId = Row.Read<int>(dr, "OTR_OSE_Id");
            Name = Row.Read<string>(dr, "OTR_Name");
            // A row without OTR_Height gives a height of 0.
            OTR_Height = Row.Read<int>(dr, "OTR_Height");
        }
        /// <summary>
        /// OTR_Id likewise aliases Id; it has no storage of its own.
        /// </summary>
        public int OTR_Id { get => Id; set => Id = value; }
        public int OTR_Height { get; set; }
    }
    /// <summary>
    /// Only the per-parent read has a query; GetAll(OFF_Id) and GetSingle return null. As a result
    /// the office's full list never reaches AllDataLoaded, and each GetSingle for an uncached key
    /// ends with null. Items enter the full list only as a side effect of per-parent loads.
    /// </summary>
    public class PriceCondition : SelectableItem
    {
        public override DataSet GetAll(int OFF_Id) => null;
        public override DataSet GetSingle(int OFF_Id, int id) => null;
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetPriceConditions(OFF_Id, int.Parse(parentKey));
        public override void Load(DataRow dr)
        {
            OFF_Id = Row.Read<int>(dr, "OFF_Id");
            Id = Row.Read<int>(dr, "PCC_Id");
            ParentId = Row.Read<int>(dr, "PCC_PCC_Id");
            Name = Row.Read<string>(dr, "PCC_Name");
            // GPC_Id goes through the enum path of Row.Read.
            GPC_Id = Row.Read<GPC_GenericPriceCondition>(dr, "GPC_Id");
            // The later assignments win: Id becomes the GPC_Id value and ParentId becomes PCC_Id,
            // replacing the PCC_Id and PCC_PCC_Id set above. Example: a row with PCC_Id 7,
            // PCC_PCC_Id 2 and GPC_Id 3 ends with Id 3, ParentId 7, Key "3" and ParentKey "7".
            // Rows with the same GPC_Id therefore share one cached item, and the later row's
            // values overwrite the earlier.
            Id = (int)GPC_Id;
            ParentId = Row.Read<int>(dr, "PCC_Id");
            PCU_Id = Row.Read<int>(dr, "PCU_Id");
            UnitName = Row.Read<string>(dr, "UnitName");
            // A row without UnitDefaultQuantity gives 0m.
            UnitDefaultQuantity = Row.Read<decimal>(dr, "UnitDefaultQuantity");
        }
        public GPC_GenericPriceCondition GPC_Id { get; set; }
        public int PCU_Id { get; set; }
        public string UnitName { get; set; }
        public decimal UnitDefaultQuantity { get; set; }
    }
    /// <summary>
    /// Capacities are grouped by VCA_VHC_Id; the model reads the row and the base ids are copied
    /// from it.
    /// </summary>
    public class VehicleCapacity : SelectableItem
    {
        public Quavozo.K2.Model.VehicleCapacity Data { get; } = new Quavozo.K2.Model.VehicleCapacity();
        public override DataSet GetAll(int OFF_Id) => _cache.GetVehicleCapacities(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetVehicleCapacities(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetVehicleCapacities(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.VCA_Id;
            ParentId = Data.VCA_VHC_Id;
        }
    }
    /// <summary>
    /// Delivery options are grouped by VDO_VHC_Id, in the same way as VehicleCapacity.
    /// </summary>
    public class VehicleDeliveryOption : SelectableItem
    {
        public Quavozo.K2.Model.VehicleDeliveryOption Data { get; } = new Quavozo.K2.Model.VehicleDeliveryOption();
        public override DataSet GetAll(int OFF_Id) => _cache.GetVehicleDeliveryOptions(OFF_Id, null, null);
        public override DataSet GetSingle(int OFF_Id, int id) => _cache.GetVehicleDeliveryOptions(OFF_Id, null, id);
        public override DataSet GetAll(int OFF_Id, string parentKey) => _cache.GetVehicleDeliveryOptions(OFF_Id, int.Parse(parentKey), null);
        public override void Load(DataRow dr)
        {
            Data.Load(dr);
            OFF_Id = Data.OFF_Id;
            Id = Data.VDO_Id;
            ParentId = Data.VDO_VHC_Id;
        }
    }
}
