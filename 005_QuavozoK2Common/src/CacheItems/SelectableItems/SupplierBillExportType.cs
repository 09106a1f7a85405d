/*
 * Presents a supplier bill export type as a bindable cache item. Its SET_ properties map onto the
 * base Id, Name and Order, plus a counter held on _model, and each setter notifies only on a real
 * change. GetData loads records for an OFF_Id and ids from _cache, and Load fills the properties
 * from one model.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class SupplierBillExportType : CacheItem<Model.Cache.SupplierBillExportType>
    {
        public int SET_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged(nameof(SET_Id)); } }
        }

        public string SET_Name
        {
            get { return Name; }
            set { if (Name != value) { Name = value; OnPropertyChanged(nameof(SET_Name)); } }
        }

        public int? SET_Counter
        {
            get { return _model.SET_Counter; }
            // Both sides are int?, so the lifted != treats two nulls as equal and null versus a
            // number as a change. For example, going from null to 0 raises a SET_Counter
            // notification.
            set { int? current = _model.SET_Counter; int? val = value; if (current != val) { _model.SET_Counter = value; OnPropertyChanged(nameof(SET_Counter)); } }
        }

        public int SET_Order
        {
            get { return Order; }
            set { if (Order != value) { Order = value; OnPropertyChanged(nameof(SET_Order)); } }
        }

        /// <summary>
        /// parentIds is ignored; the cache is queried only by OFF_Id and the id list.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetSupplierBillExportTypes(OFF_Id, ids);
        }

        public override void Load(Model.Cache.SupplierBillExportType model)
        {
            OFF_Id = model.OFF_Id;
            SET_Id = model.Id;
            SET_Name = model.Name;
            SET_Counter = model.SET_Counter;
            SET_Order = model.Order;
        }
    }
}
