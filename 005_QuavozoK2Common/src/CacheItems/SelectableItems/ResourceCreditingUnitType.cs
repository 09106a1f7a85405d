/*
 * Holds one resource crediting unit type, an id and a name kept in the SelectableItem base under
 * RCT_ names. Load fills it from a DataRow, and GetAll and GetSingle fetch rows through _cache.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class ResourceCreditingUnitType : SelectableItem
    {
        public int RCT_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("RCT_Id");
                }
            }
        }

        public string RCT_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("RCT_Name");
                }
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetResourceCreditingUnitTypes(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetResourceCreditingUnitTypes(OFF_Id, Util.GetIdListFromId(id));
        }

        #region Load
        /// <summary>
        /// Sets values through the setters, so each value that differs from the current one raises
        /// its RCT_ notice. A DBNull in any column throws on the cast.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RCT_Id = (int)dr["RCT_Id"];
            RCT_Name = (string)dr["RCT_Name"];
        }
        #endregion
    }
}
