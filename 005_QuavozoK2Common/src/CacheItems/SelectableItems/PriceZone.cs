/*
 * Wraps a cached price zone record for data binding. Id, parent, order, code, name and the default
 * and active flags map to inherited CacheItem members, and only the tariff extra zone flag is held
 * on _model. Setters store the value and raise OnPropertyChanged only on a change. GetData fetches
 * rows by office, parent ids and ids, and Load copies a fetched model into the item through those
 * setters.
 */
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceZone : CacheItem<Model.Cache.PriceZone>
    {
        public int PZO_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PZO_Id");
                }
            }
        }

        /// <summary>
        /// The parent id is stored in the inherited ParentId, so Load maps model.ParentId into it
        /// rather than a field named after PZO_.
        /// </summary>
        public int PZO_PZC_Id
        {
            get { return ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("PZO_PZC_Id");
                }
            }
        }

        public int PZO_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("PZO_Order");
                }
            }
        }

        public string PZO_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("PZO_Code");
                }
            }
        }

        public string PZO_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PZO_Name");
                }
            }
        }

        /// <summary>
        /// This is the only property in the class backed by _model, so it needs _model to be set
        /// before it is read or written.
        /// </summary>
        public bool PZO_TariffExtraZone
        {
            get { return _model.PZO_TariffExtraZone; }
            set
            {
                if (_model.PZO_TariffExtraZone != value)
                {
                    _model.PZO_TariffExtraZone = value;
                    OnPropertyChanged("PZO_TariffExtraZone");
                }
            }
        }

        public bool PZO_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("PZO_Default");
                }
            }
        }

        public bool PZO_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("PZO_Active");
                }
            }
        }

        /// <summary>
        /// parentIds is forwarded to _cache.GetPriceZones together with the office and ids.
        /// </summary>
        public override List<Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPriceZones(OFF_Id, parentIds, ids);
        }

        /// <summary>
        /// this.OFF_Id is assigned directly, before any setter runs. Each later setter raises its
        /// notification only if the model value differs from what the item already held, so
        /// reloading identical data raises nothing.
        /// </summary>
        public override void Load(Model.Cache.PriceZone model)
        {
            this.OFF_Id = model.OFF_Id;
            PZO_Id = model.Id;
            PZO_PZC_Id = model.ParentId;
            PZO_Order = model.Order;
            PZO_Code = model.Code;
            PZO_Name = model.Name;
            PZO_TariffExtraZone = model.PZO_TariffExtraZone;
            PZO_Default = model.IsDefault;
            PZO_Active = model.IsActive;
        }
    }
}
