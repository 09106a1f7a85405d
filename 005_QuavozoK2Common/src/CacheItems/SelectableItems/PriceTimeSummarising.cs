/*
 * Selectable cache item that holds just an id and a name in the base Id and Name, with
 * notifications under PTS_-prefixed names. GetAll sends null and GetSingle sends the id to the
 * same _cache method, and Load reads both columns from a DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceTimeSummarising : SelectableItem
    {
        public int PTS_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PTS_Id");
            }
        }

        public string PTS_Name
        {
            get { return Name; }
            set
            {
                if (Name == value)
                    return;
                Name = value;
                OnPropertyChanged("PTS_Name");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceTimeSummarisings(OFF_Id,null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceTimeSummarisings(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PTS_Id = (int)dr["PTS_Id"];
            // A DBNull in the name column cannot be cast to string and throws
            // InvalidCastException.
            PTS_Name = (string)dr["PTS_Name"];
        }
    }
}
