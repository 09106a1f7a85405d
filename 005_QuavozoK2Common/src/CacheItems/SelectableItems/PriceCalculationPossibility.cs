/*
 * Selectable cache item for a row with two integer keys and a name. PCP_Id and PCP_Name map to the
 * base Id and Name, and the keys are kept in private fields. Both fetch methods call the same
 * _cache method, passing null for GetAll and the id for GetSingle, and Load fills the properties
 * from a DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceCalculationPossibility : SelectableItem
    {
        private int _PCP_PPT_Id;

        private int _PCP_PMO_Id;

        public int PCP_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PCP_Id");
            }
        }

        public int PCP_PPT_Id
        {
            get { return _PCP_PPT_Id; }
            set
            {
                if (_PCP_PPT_Id == value)
                    return;
                _PCP_PPT_Id = value;
                OnPropertyChanged("PCP_PPT_Id");
            }
        }

        public int PCP_PMO_Id
        {
            get { return _PCP_PMO_Id; }
            set
            {
                if (_PCP_PMO_Id == value)
                    return;
                _PCP_PMO_Id = value;
                OnPropertyChanged("PCP_PMO_Id");
            }
        }

        public string PCP_Name
        {
            get { return Name; }
            set
            {
                // String == compares contents, so an equal name in a different string instance
                // returns early, and null equals null as well.
                if (Name == value)
                    return;
                Name = value;
                OnPropertyChanged("PCP_Name");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceCalculationPossibilities(OFF_Id,null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceCalculationPossibilities(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PCP_Id = (int)dr["PCP_Id"];
            PCP_PPT_Id = (int)dr["PCP_PPT_Id"];
            PCP_PMO_Id = (int)dr["PCP_PMO_Id"];
            // A DBNull name throws InvalidCastException here, since DBNull cannot be cast to
            // string.
            PCP_Name = (string)dr["PCP_Name"];
        }
    }
}
