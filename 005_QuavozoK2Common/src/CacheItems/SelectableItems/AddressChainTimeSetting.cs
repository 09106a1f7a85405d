/*
 * Exposes a cached address chain time setting as a bindable id and name pair; GetData fetches the
 * settings of an office filtered by id, and Load copies the office id, id and name from one model.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AddressChainTimeSetting : CacheItem<Model.Cache.AddressChainTimeSetting> {

        public int ACT_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ACT_Id));
                }
            }
        }
        public string ACT_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ACT_Name));
                }
            }
        }

        /// <summary>
        /// Only OFF_Id and ids reach the cache query; parentIds is ignored.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetAddressChainTimeSettings(OFF_Id, ids);
        }

        public override void Load(Model.Cache.AddressChainTimeSetting model) {
            OFF_Id = model.OFF_Id;
            ACT_Id = model.Id;
            ACT_Name = model.Name;
        }
    }
}
