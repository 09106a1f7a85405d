/*
 * Presents a supplier bill interval as a bindable cache item. The SII_ properties wrap the base
 * Id, Order, Name, Code, Default and Active, plus a description stored on _model, and each setter
 * notifies only when the value changes. GetData pulls interval records for an OFF_Id and an id
 * list from _cache, and Load maps one model object onto these properties.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class SupplierBillInterval : CacheItem<Model.Cache.SupplierBillInterval>
    {
        public int SII_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged(nameof(SII_Id)); } }
        }

        public int SII_Order
        {
            get { return Order; }
            set { if (Order != value) { Order = value; OnPropertyChanged(nameof(SII_Order)); } }
        }

        public string SII_Name
        {
            get { return Name; }
            set { if (Name != value) { Name = value; OnPropertyChanged(nameof(SII_Name)); } }
        }

        public string SII_Code
        {
            get { return Code; }
            set { if (Code != value) { Code = value; OnPropertyChanged(nameof(SII_Code)); } }
        }

        public string SII_Descr
        {
            // Unlike the other properties, this one lives on _model, so it needs _model set before
            // use.
            get { return _model.SII_Descr; }
            set { if (_model.SII_Descr != value) { _model.SII_Descr = value; OnPropertyChanged(nameof(SII_Descr)); } }
        }

        public bool SII_Default
        {
            get { return Default; }
            set { if (Default != value) { Default = value; OnPropertyChanged(nameof(SII_Default)); } }
        }

        public bool SII_Active
        {
            get { return Active; }
            set { if (Active != value) { Active = value; OnPropertyChanged(nameof(SII_Active)); } }
        }

        /// <summary>
        /// parentIds is not passed on; the query is narrowed only by OFF_Id and ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetSupplierBillIntervals(OFF_Id, ids);
        }

        public override void Load(Model.Cache.SupplierBillInterval model)
        {
            OFF_Id = model.OFF_Id;
            SII_Id = model.Id;
            SII_Order = model.Order;
            SII_Name = model.Name;
            SII_Code = model.Code;

            SII_Descr = model.SII_Descr;
            // The model's IsDefault and IsActive flags feed SII_Default and SII_Active. Because
            // Load goes through the setters, each changed value raises its own notification.
            SII_Default = model.IsDefault;
            SII_Active = model.IsActive;
        }
    }
}
