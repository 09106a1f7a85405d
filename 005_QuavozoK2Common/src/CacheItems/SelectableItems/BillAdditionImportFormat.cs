/*
 * Exposes a cached bill addition import format as a bindable id and name pair; GetData fetches
 * formats of an office filtered by id, and Load copies office id, id and name from one model.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class BillAdditionImportFormat : CacheItem<Model.Cache.BillAdditionImportFormat> {
        public int BAF_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(BAF_Id));
                }
            }
        }
        public string BAF_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(BAF_Name));
                }
            }
        }
        
        /// <summary>
        /// parentIds is ignored; the query depends only on OFF_Id and ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetBillAdditionImportFormats(OFF_Id, ids);
        }

        public override void Load(Model.Cache.BillAdditionImportFormat model) {
            OFF_Id = model.OFF_Id;
            BAF_Id = model.Id;
            BAF_Name = model.Name;
        }
    }
}
