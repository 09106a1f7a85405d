/*
 * Holds one price expense type as a bindable cache item that Load fills from a DataRow, while
 * GetAll and GetSingle fetch rows through _cache. Id, Name, Active and Default are base members
 * shown under PET_ names. The tax and service list ids are kept in this class, and PET_SEL_Id also
 * drives the ServiceList lookup.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceExpenseType : SelectableItem
    {
        public int PET_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PET_Id");
                }
            }
        }

        public string PET_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PET_Name");
                }
            }
        }

        public bool PET_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("PET_Active");
                }
            }
        }

        public bool PET_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("PET_Default");
                }
            }
        }

        private int _PET_TAX_Id;
        public int PET_TAX_Id
        {
            get { return _PET_TAX_Id; }
            set
            {
                if (_PET_TAX_Id != value)
                {
                    _PET_TAX_Id = value;
                    OnPropertyChanged("PET_TAX_Id");
                }
            }
        }

        private int _PET_SEL_Id;
        public int PET_SEL_Id
        {
            get { return _PET_SEL_Id; }
            set
            {
                if (_PET_SEL_Id != value)
                {
                    _PET_SEL_Id = value;
                    OnPropertyChanged("PET_SEL_Id");
                }
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceExpenseTypes(OFF_Id, null);
        }

        /// <summary>
        /// Wraps the single id into a list with Util.GetIdListFromId and makes the same _cache call
        /// as GetAll, which passes null instead.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceExpenseTypes(OFF_Id, Util.GetIdListFromId(id));
        }

        #region Load
        /// <summary>
        /// Every column, the two id columns included, is read by direct cast, so a DBNull in any of
        /// them throws and stops the load part way.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PET_Id = (int)dr["PET_Id"];
            PET_Name = (string)dr["PET_Name"];
            PET_Active = (bool)dr["PET_Active"];
            PET_Default = (bool)dr["PET_Default"];
            PET_TAX_Id = (int)dr["PET_TAX_Id"];
            PET_SEL_Id = (int)dr["PET_SEL_Id"];
        }
        #endregion

        /// <summary>
        /// Recomputed on every read from the current OFF_Id and PET_SEL_Id, with no zero check. A
        /// null from GetSingle comes back as null, and an item of another type throws
        /// InvalidCastException.
        /// </summary>
        public ServiceList ServiceList => (ServiceList)Cache.ServiceLists.GetSingle(OFF_Id, PET_SEL_Id, true);
    }

}
