/*
 * Exposes a cached address position accuracy as a bindable id and name pair; GetData fetches rows
 * for an office and id list, and Load copies office id, id and name from one model.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AddressPositionAccuracy : CacheItem<Model.Cache.AddressPositionAccuracy> {
        

        public int APA_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(APA_Id));
                }
            }
        }
        public string APA_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(APA_Name));
                }
            }
        }

        /// <summary>
        /// parentIds plays no part; only the office id and the optional id list are forwarded.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetAddressPositionAccuracies(OFF_Id, ids);
        }

        public override void Load(Model.Cache.AddressPositionAccuracy model) {
            OFF_Id = model.OFF_Id;
            APA_Id = model.Id;
            APA_Name = model.Name;
        }
    }
}
