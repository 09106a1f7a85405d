/*
 * Selectable cache item carrying an id and a name in the base Id and Name, announced through
 * PWD_-prefixed notifications. GetAll and GetSingle use one _cache method with null or the id, and
 * Load fills both properties from a DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceWeightDimension : SelectableItem
    {
        public int PWD_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PWD_Id");
            }
        }

        public string PWD_Name
        {
            get { return Name; }
            set
            {
                if (Name == value)
                    return;
                Name = value;
                OnPropertyChanged("PWD_Name");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceWeightDimensions(OFF_Id,null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceWeightDimensions(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PWD_Id = (int)dr["PWD_Id"];
            // The string cast throws InvalidCastException when the column holds DBNull, so the
            // name must be present.
            PWD_Name = (string)dr["PWD_Name"];
        }
    }
}
