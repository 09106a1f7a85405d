/*
 * Wraps a Model.Cache.PaymentOccasion as a cache item. Each model value is exposed as a
 * POC_-prefixed property that raises a change notification only when it receives a different
 * value. POC_Id is stored in the base Id, while the other five values read and write _model
 * directly. GetData fetches data through _cache for OFF_Id and the requested ids, and Load copies
 * a fetched model into this item through the setters.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PaymentOccasion : CacheItem<Model.Cache.PaymentOccasion>
    {
        public int POC_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("POC_Id");
            }
        }

        public int POC_BAA_Id
        {
            get { return _model.POC_BAA_Id; }
            set
            {
                if (_model.POC_BAA_Id == value)
                    return;
                _model.POC_BAA_Id = value;
                OnPropertyChanged("POC_BAA_Id");
            }
        }

        public int? POC_REG_Id
        {
            get { return _model.POC_REG_Id; }
            set
            {
                // For nullables, null against null counts as equal and returns early, while null
                // against 5 does not, so both setting and clearing a value raise POC_REG_Id.
                if (_model.POC_REG_Id == value)
                    return;
                _model.POC_REG_Id = value;
                OnPropertyChanged("POC_REG_Id");
            }
        }

        public DateTime POC_Date
        {
            get { return _model.POC_Date; }
            set
            {
                if (_model.POC_Date == value)
                    return;
                _model.POC_Date = value;
                OnPropertyChanged("POC_Date");
            }
        }

        public string POC_Number
        {
            get { return _model.POC_Number; }
            set
            {
                if (_model.POC_Number == value)
                    return;
                _model.POC_Number = value;
                OnPropertyChanged("POC_Number");
            }
        }

        public decimal POC_Total
        {
            get { return _model.POC_Total; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 when 1.0 is stored returns here
                // and the stored value keeps its 1.0 form.
                if (_model.POC_Total == value)
                    return;
                _model.POC_Total = value;
                OnPropertyChanged("POC_Total");
            }
        }

        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // parentIds is not passed on; only OFF_Id and the ids reach the cache call.
            return _cache.GetPaymentOccasions(OFF_Id, ids);
        }

        public override void Load(Model.Cache.PaymentOccasion model)
        {
            // OFF_Id is set first, and each value then goes through its property setter, so
            // loading identical data a second time raises no notifications.
            OFF_Id = model.OFF_Id;
            POC_Id = model.Id;
            POC_BAA_Id = model.POC_BAA_Id;
            POC_REG_Id = model.POC_REG_Id;
            POC_Date = model.POC_Date;
            POC_Number = model.POC_Number;
            POC_Total = model.POC_Total;
        }
    }
}
