/*
 * Selectable item for address formats on the DataSet-based base: GetAll queries _cache with a null
 * id filter, GetSingle passes one id, and Load fills the office id, id and name from a DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AddressFormat : SelectableItem {

        public int ADF_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ADF_Id));
                }
            }
        }

        public string ADF_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ADF_Name));
                }
            }
        }

        public override DataSet GetAll(int OFF_Id) {
            return _cache.GetAddressFormats(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id) {
            return _cache.GetAddressFormats(OFF_Id, id);
        }

        public override void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            ADF_Id = (int)dr["ADF_Id"];
            // The name goes through CheckForNullableString, while OFF_Id and ADF_Id use direct
            // casts, which throw on DBNull.
            ADF_Name = dr["ADF_Name"].CheckForNullableString();
        }
    }
}
