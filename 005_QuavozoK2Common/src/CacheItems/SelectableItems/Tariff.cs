/*
 * Presents a tariff as a DataSet-based selectable item. The TAR_ properties wrap the base Id,
 * Order, Code, Name and Active, plus two private fields, and each setter raises notification only
 * on a change. GetAll and GetSingle call _cache.GetTariffs with null or a specific id, and Load
 * fills every property from one DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class Tariff : SelectableItem
    {
        private int _TAR_TCO_Id;
        private string _TAR_Descr;

        /// <summary>
        /// The names passed to OnPropertyChanged are string literals, so a rename must update both
        /// the property and its string.
        /// </summary>
        public int TAR_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("TAR_Id"); } } }
        public int TAR_TCO_Id { get { return _TAR_TCO_Id; } set { if (_TAR_TCO_Id != value) { _TAR_TCO_Id = value; OnPropertyChanged("TAR_TCO_Id"); } } }
        public int TAR_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("TAR_Order"); } } }
        public string TAR_Code { get { return Code; } set { if (Code != value) { Code = value; OnPropertyChanged("TAR_Code"); } } }
        public string TAR_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("TAR_Name"); } } }
        public string TAR_Descr { get { return _TAR_Descr; } set { if (_TAR_Descr != value) { _TAR_Descr = value; OnPropertyChanged("TAR_Descr"); } } }
        public bool TAR_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("TAR_Active"); } } }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetTariffs(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetTariffs(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            // OFF_Id uses a literal column name, while the rest use nameof, which ties each column
            // name to its property name.
            OFF_Id = (int)dr["OFF_Id"];
            TAR_Id = (int)dr[nameof(TAR_Id)];
            TAR_TCO_Id = (int)dr[nameof(TAR_TCO_Id)];
            TAR_Order = (int)dr[nameof(TAR_Order)];
            TAR_Code = (string)dr[nameof(TAR_Code)];
            TAR_Name = (string)dr[nameof(TAR_Name)];
            // Every column is cast directly, so a DBNull in any of them, including TAR_Descr,
            // throws InvalidCastException.
            TAR_Descr = (string)dr[nameof(TAR_Descr)];
            TAR_Active = (bool)dr[nameof(TAR_Active)];
        }
    }
}
