/*
 * Selectable item for auto-dispatch cost calculation methods on the DataSet-based base: GetAll
 * passes a null id filter, GetSingle passes one id, and Load reads office id, id and name from a
 * DataRow through notifying setters.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AutoDispatchCostCalculationMethod : SelectableItem {
        public int ACM_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ACM_Id));
                }
            }
        }
        public string ACM_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ACM_Name));
                }
            }
        }

        public override DataSet GetAll(int OFF_Id) {
            return _cache.GetAutoDispatchCostCalculationMethods(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id) {
            return _cache.GetAutoDispatchCostCalculationMethods(OFF_Id, id);
        }

        /// <summary>
        /// The direct casts make a DBNull in any of the three columns throw InvalidCastException.
        /// </summary>
        public override void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            ACM_Id = (int)dr["ACM_Id"];
            ACM_Name = (string)dr["ACM_Name"];
        }
    }
}
