/*
 * Wraps a payment importer as a bindable cache item with just an id and a name. Both map onto base
 * members and are notified under their PIM_ names when they change. GetData asks the cache for the
 * office's importers by ids. Load copies the model's OFF_Id, Id and Name into the item.
 */
using System.Collections.Generic;


using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;

using Quavozo.K2.Model.Cache;
using PaymentImporterModel = Quavozo.K2.Model.Cache.PaymentImporter;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PaymentImporter : CacheItem<PaymentImporterModel>
    {
        public int PIM_Id 
        { 
            get 
            { 
                return Id; 
            } 

            set 
            { 
                if (Id != value) 
                { 
                    Id = value; 
                    OnPropertyChanged(nameof(PIM_Id)); 
                } 
            } 
        }

        public string PIM_Name 
        { 
            get 
            { 
                return Name; 
            } 
            
            set 
            { 
                if (Name != value) 
                { 
                    Name = value; 
                    OnPropertyChanged(nameof(PIM_Name)); 
                } 
            } 
        }

        /// <summary>
        /// parentIds is not passed on, so only the office and the requested ids shape the result.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPaymentImporters(OFF_Id, ids);
        }

        public override void Load(PaymentImporterModel model)
        {
            OFF_Id = model.OFF_Id;

            PIM_Id = model.Id;
            PIM_Name = model.Name;
        }
    }
}
