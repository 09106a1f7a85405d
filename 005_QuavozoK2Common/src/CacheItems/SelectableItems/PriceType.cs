/*
 * Holds one price type, only an id and a name, both stored in the SelectableItem base under PTY_
 * names. Load fills it from a DataRow, and GetAll and GetSingle fetch rows through _cache.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceType : SelectableItem
    {
        public int PTY_Id
        {
            get { return Id; }
            set
            {
               if(Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PTY_Id");
                }
            }
        }

        public string PTY_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PTY_Name");
                }
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceTypes(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceTypes(OFF_Id, Util.GetIdListFromId(id));
        }

        #region Load
        /// <summary>
        /// All three columns are read by direct cast, so a DBNull in any of them throws
        /// InvalidCastException.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PTY_Id = (int)dr["PTY_Id"];
            PTY_Name = (string)dr["PTY_Name"];
        }
        #endregion
    }
}
