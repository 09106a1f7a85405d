/*
 * Selectable item for address types on the DataSet-based base: GetAll queries all types of an
 * office with a null id filter, GetSingle queries one id, and Load fills office id, id and name
 * from a DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AddressType : SelectableItem {
        public int ADT_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ADT_Id));
                }
            }
        }

        public string ADT_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ADT_Name));
                }
            }
        }

        public override DataSet GetAll(int OFF_Id) {
            return _cache.GetAddressTypes(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id) {
            return _cache.GetAddressTypes(OFF_Id, id);
        }

        /// <summary>
        /// All three columns use direct casts, so a DBNull in ADT_Name or a missing column throws
        /// instead of yielding null.
        /// </summary>
        public override void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            ADT_Id = (int)dr["ADT_Id"];
            ADT_Name = (string)dr["ADT_Name"];
        }
    }
}
