/*
 * Treats each office as an item in its own office bucket: an office record is fetched with the
 * office id used as both bucket and item id. GetDefault reads the record of
 * GlobalData.OFF_Id_Default. GetAll then lists the bucket named by that record's OFF_Id. The
 * constructors only pass their arguments to CacheItemList.
 */
using Quavozo.K2.Model;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    public class OfficeCacheItemList<T> : CacheItemList<T> where T : DataItem, new()
    {
        public T GetSingle(int OFF_Id)
        {
            // For office 7 this reads item "7" in bucket 7, creating the bucket if needed.
            return GetSingle(OFF_Id, OFF_Id, true);
        }

        public T GetDefault()
        {
            return GetSingle(GlobalData.OFF_Id_Default);
        }

        /// <summary>
        /// Returns an empty list, not null, when no default office record is found.
        /// </summary>
        public List<T> GetAll()
        {
            T off = GetDefault();

            if (off == null)
            {
                return new List<T>();
            }

            return GetAll(off.OFF_Id);
        }

        public OfficeCacheItemList(RefreshDataMessage.DataTypes refreshDataType) : base(refreshDataType)
        {
        }
        public OfficeCacheItemList(RefreshDataMessage.DataTypes refreshDataType, CacheItemList<T>.CacheLoadTypes cacheLoadTypes) : base(refreshDataType, cacheLoadTypes)
        {
        }
    }
}
