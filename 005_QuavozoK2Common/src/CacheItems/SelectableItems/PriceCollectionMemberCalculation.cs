/*
 * Selectable cache item that links two integer keys with an active state. PCM_Id and PCM_Active
 * map to the base Id and Active, and the two keys sit in private fields. GetAll and GetSingle
 * share one _cache method, with null or the id as the second argument, and Load fills the
 * properties from a DataRow by column name.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceCollectionMemberCalculation : SelectableItem
    {
        private int _PCM_PCO_Id;

        private int _PCM_PCC_Id;

        public int PCM_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PCM_Id");
            }
        }

        public int PCM_PCO_Id
        {
            get { return _PCM_PCO_Id; }
            set
            {
                if (_PCM_PCO_Id == value)
                    return;
                _PCM_PCO_Id = value;
                OnPropertyChanged("PCM_PCO_Id");
            }
        }

        public int PCM_PCC_Id
        {
            get { return _PCM_PCC_Id; }
            set
            {
                if (_PCM_PCC_Id == value)
                    return;
                _PCM_PCC_Id = value;
                OnPropertyChanged("PCM_PCC_Id");
            }
        }

        public bool PCM_Active
        {
            get { return Active; }
            set
            {
                // Because this compares against the base Active, setting the same value again
                // raises no PCM_Active notification.
                if (Active == value)
                    return;
                Active = value;
                OnPropertyChanged("PCM_Active");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceCollectionMemberCalculations(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceCollectionMemberCalculations(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            // These are unboxing casts: a DBNull or a column of another type throws
            // InvalidCastException and leaves the earlier properties already assigned.
            OFF_Id = (int)dr["OFF_Id"];
            PCM_Id = (int)dr["PCM_Id"];
            PCM_PCO_Id = (int)dr["PCM_PCO_Id"];
            PCM_PCC_Id = (int)dr["PCM_PCC_Id"];
            PCM_Active = (bool)dr["PCM_Active"];
        }
    }
}
