/*
 * Selectable cache item with only an id and a name, both stored in the base Id and Name and
 * notified under PDS_-prefixed names. GetAll passes null and GetSingle passes the id to the same
 * _cache method, and Load reads both columns from a DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceDistanceSummarising : SelectableItem
    {
        public int PDS_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PDS_Id");
            }
        }

        public string PDS_Name
        {
            get { return Name; }
            set
            {
                if (Name == value)
                    return;
                Name = value;
                OnPropertyChanged("PDS_Name");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceDistanceSummarisings(OFF_Id,null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceDistanceSummarisings(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PDS_Id = (int)dr["PDS_Id"];
            // Casting DBNull to string throws InvalidCastException, so the name column must hold a
            // value.
            PDS_Name = (string)dr["PDS_Name"];
        }
    }
}
