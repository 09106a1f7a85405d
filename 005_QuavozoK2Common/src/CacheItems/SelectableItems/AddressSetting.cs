/*
 * Exposes a cached address setting as a bindable id and name pair; GetData fetches settings of an
 * office filtered by id, and Load copies office id, id and name from one model.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AddressSetting : CacheItem<Model.Cache.AddressSetting> {
        

        public int ADS_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ADS_Id));
                }
            }
        }
        public string ADS_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ADS_Name));
                }
            }
        }

        /// <summary>
        /// parentIds is ignored; the query uses only OFF_Id and ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetAddressSettings(OFF_Id, ids);
        }

        public override void Load(Model.Cache.AddressSetting model) {
            OFF_Id = model.OFF_Id;
            ADS_Id = model.Id;
            ADS_Name = model.Name;
        }
    }
}
