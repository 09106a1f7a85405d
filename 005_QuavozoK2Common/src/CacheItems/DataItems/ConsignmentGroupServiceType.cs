/*
 * Caches one service-type entry of a consignment group. The group id is held in the base ParentId,
 * and the entry carries a CGS_PST_Id, an order, and a start and end time. Load fills it from a row
 * through change-checking setters. All three retrieval methods call the same cache query, passing
 * null for whichever of the group id and entry id they do not filter on.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    public class ConsignmentGroupServiceType : DataItem
    {
        #region Property change handler for Client

        private int _CGS_PST_Id;
        private int _CGS_Order;
        private DateTime _CGS_StartTime;
        private DateTime _CGS_EndTime;

        /// <summary>
        /// Has no field of its own; it reads and writes the base Id.
        /// </summary>
        public int CGS_Id
        {
            get { return this.Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("CGS_Id");
                }
            }
        }

        /// <summary>
        /// Stored as the base ParentId, which makes the consignment group the parent that the
        /// parent-key GetAll uses.
        /// </summary>
        public int CGS_CGR_Id
        {
            get { return this.ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("CGS_CGR_Id");
                }
            }
        }

        public int CGS_PST_Id
        {
            get { return _CGS_PST_Id; }
            set
            {
                if (_CGS_PST_Id != value)
                {
                    _CGS_PST_Id = value;
                    OnPropertyChanged("CGS_PST_Id");
                }
            }
        }

        public int CGS_Order
        {
            get { return _CGS_Order; }
            set
            {
                if (_CGS_Order != value)
                {
                    _CGS_Order = value;
                    OnPropertyChanged("CGS_Order");
                }
            }
        }

        public DateTime CGS_StartTime
        {
            get { return _CGS_StartTime; }
            set
            {
                if (_CGS_StartTime != value)
                {
                    _CGS_StartTime = value;
                    OnPropertyChanged("CGS_StartTime");
                }
            }
        }

        public DateTime CGS_EndTime
        {
            get { return _CGS_EndTime; }
            set
            {
                if (_CGS_EndTime != value)
                {
                    _CGS_EndTime = value;
                    OnPropertyChanged("CGS_EndTime");
                }
            }
        }

        #endregion

        #region Abstract override

        /// <summary>
        /// Every column is cast directly, so a DBNull in any of them, including the two times,
        /// throws InvalidCastException.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CGS_Id = (int)dr["CGS_Id"];
            CGS_CGR_Id = (int)dr["CGS_CGR_Id"];
            CGS_PST_Id = (int)dr["CGS_PST_Id"];
            CGS_Order = (int)dr["CGS_Order"];
            CGS_StartTime = (DateTime)dr["CGS_StartTime"];
            CGS_EndTime = (DateTime)dr["CGS_EndTime"];
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetConsignmentGroupServiceTypes(OFF_Id, null, null);
        }

        public override DataSet GetAll(int OFF_Id, string parentKey)
        {
            // Uses the single-id form of Util.GetIdFromKey, so the parent key is read as one group
            // id.
            int CGR_Id = Util.GetIdFromKey(parentKey);
            return _cache.GetConsignmentGroupServiceTypes(OFF_Id, CGR_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // Filters on the entry id only and leaves the group filter null.
            return _cache.GetConsignmentGroupServiceTypes(OFF_Id, null, id);
        }

        #endregion
    }
}
