/*
 * Presents a tariff collection as a DataSet-based selectable item. It wraps the base Id, Order,
 * Name and Active, and keeps TCO_SEL_Id and the description in private fields; setters notify only
 * when the value changes. GetAll and GetSingle share _cache.GetTariffCollections, passing null or
 * one id, and Load copies a DataRow into the properties.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class TariffCollection : SelectableItem
    {
        private int _TCO_SEL_Id;
        private string _TCO_Descr;

        public int TCO_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("TCO_Id"); } } }
        /// <summary>
        /// Held in its own field rather than in the base ParentId.
        /// </summary>
        public int TCO_SEL_Id { get { return _TCO_SEL_Id; } set { if (_TCO_SEL_Id != value) { _TCO_SEL_Id = value; OnPropertyChanged("TCO_SEL_Id"); } } }        
        public int TCO_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("TCO_Order"); } } }        
        public string TCO_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("TCO_Name"); } } }
        public string TCO_Descr { get { return _TCO_Descr; } set { if (_TCO_Descr != value) { _TCO_Descr = value; OnPropertyChanged("TCO_Descr"); } } }
        public bool TCO_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("TCO_Active"); } } }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetTariffCollections(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetTariffCollections(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            TCO_Id = (int)dr[nameof(TCO_Id)];
            TCO_SEL_Id = (int)dr[nameof(TCO_SEL_Id)];
            TCO_Order = (int)dr[nameof(TCO_Order)];
            TCO_Name = (string)dr[nameof(TCO_Name)];
            // A DBNull in TCO_Descr or any other column makes its direct cast throw
            // InvalidCastException.
            TCO_Descr = (string)dr[nameof(TCO_Descr)];
            TCO_Active = (bool)dr[nameof(TCO_Active)];
        }
    }
}
