/*
 * Holds one resource crediting status, an id and a name kept in the SelectableItem base under RCS_
 * names. Load fills it from a DataRow, and GetAll and GetSingle fetch rows through _cache.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class ResourceCreditingStatus : SelectableItem
    {
        public int RCS_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("RCS_Id");
                }
            }
        }

        public string RCS_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("RCS_Name");
                }
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetResourceCreditingStatuses(OFF_Id, null);
        }

        /// <summary>
        /// Turns the one id into a list with Util.GetIdListFromId and makes the same _cache call as
        /// GetAll, which passes null instead of a list.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetResourceCreditingStatuses(OFF_Id, Util.GetIdListFromId(id));
        }

        #region Load
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RCS_Id = (int)dr["RCS_Id"];
            RCS_Name = (string)dr["RCS_Name"];
        }
        #endregion
    }
}
