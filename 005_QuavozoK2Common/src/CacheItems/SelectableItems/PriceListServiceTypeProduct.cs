/*
 * Selectable cache item that links two integer keys with an active state. PLP_Id and PLP_Active
 * map to the base Id and Active, while the keys live in private fields. Both fetch methods go to
 * one _cache method, GetAll with null and GetSingle with the id, and Load copies a DataRow into
 * the properties.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceListServiceTypeProduct : SelectableItem
    {
        private int _PLP_PLT_Id;

        private int _PLP_PRO_Id;

        public int PLP_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PLP_Id");
            }
        }

        public int PLP_PLT_Id
        {
            get { return _PLP_PLT_Id; }
            set
            {
                // Integer equality check: reassigning the current key returns early without a
                // PLP_PLT_Id notification.
                if (_PLP_PLT_Id == value)
                    return;
                _PLP_PLT_Id = value;
                OnPropertyChanged("PLP_PLT_Id");
            }
        }

        public int PLP_PRO_Id
        {
            get { return _PLP_PRO_Id; }
            set
            {
                if (_PLP_PRO_Id == value)
                    return;
                _PLP_PRO_Id = value;
                OnPropertyChanged("PLP_PRO_Id");
            }
        }

        public bool PLP_Active
        {
            get { return Active; }
            set
            {
                if (Active == value)
                    return;
                Active = value;
                OnPropertyChanged("PLP_Active");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceListServiceTypeProducts(OFF_Id,null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceListServiceTypeProducts(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            // Every column is unboxed directly, so a DBNull or a value of another type throws
            // InvalidCastException partway through the load.
            OFF_Id = (int)dr["OFF_Id"];
            PLP_Id = (int)dr["PLP_Id"];
            PLP_PLT_Id = (int)dr["PLP_PLT_Id"];
            PLP_PRO_Id = (int)dr["PLP_PRO_Id"];
            PLP_Active = (bool)dr["PLP_Active"];
        }
    }
}
