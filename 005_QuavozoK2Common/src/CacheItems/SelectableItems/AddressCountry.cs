/*
 * Older-style selectable item built on the DataSet-based SelectableItem base: GetAll and GetSingle
 * return address-country data from _cache, and Load fills the id, name, default flag and order
 * from one DataRow, each through a setter that notifies only on change.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AddressCountry : SelectableItem {
        public int ACO_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ACO_Id));
                }
            }
        }

        public string ACO_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ACO_Name));
                }
            }
        }

        public bool ACO_Default {
            get => Default;
            set {
                if (Default != value) {
                    Default = value;
                    OnPropertyChanged(nameof(ACO_Default));
                }
            }
        }

        public int ACO_Order {
            get => Order;
            set {
                if (Order != value) {
                    Order = value;
                    OnPropertyChanged(nameof(ACO_Order));
                }
            }
        }

        public override DataSet GetAll(int OFF_Id) {
            return _cache.GetAddressCountries(OFF_Id, null);
        }

        /// <summary>
        /// The single id is turned into an id list by Util.GetIdListFromId before the query, while
        /// GetAll passes null for the filter.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) {
            return _cache.GetAddressCountries(OFF_Id, Util.GetIdListFromId(id));
        }

        /// <summary>
        /// Every column is read with a direct cast, so a DBNull or a mistyped value throws
        /// InvalidCastException, and a missing column name makes the indexer throw. OFF_Id is not
        /// read from the row here.
        /// </summary>
        public override void Load(DataRow dr) {
            ACO_Id = (int)dr["ACO_Id"];
            ACO_Name = (string)dr["ACO_Name"];
            ACO_Default = (bool)dr["ACO_Default"];
            ACO_Order = (int)dr["ACO_Order"];
        }
    }
}
