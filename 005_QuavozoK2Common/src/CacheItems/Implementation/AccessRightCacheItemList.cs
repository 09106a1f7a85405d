/*
 * Looks up the access level the current user holds on an access object within one office, reading
 * from the base class cache filled per office and per user. GetAccess scans that cached list for
 * the item whose Id equals the access object's numeric value, and reads ACL_Id from it when that
 * item is an AccessRight.
 */
using System.Collections.Generic;

using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// CacheItems for AccessRight
    /// </summary>
    public class AccessRightCacheItemList<T> : CacheItemList<T>
        where T : DataItem, new()
    {
        /// <summary>
        /// GetAccess
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="AOB_Id"></param>
        /// <returns></returns>
        public ACL_AccessLevel GetAccess(int OFF_Id, AOB_AccessObject AOB_Id)
        {
            // A user id of 0 means no user is set, so the result is None and the cache is not
            // touched.
            if (GlobalData.USR_Id == 0)
            {
                return ACL_AccessLevel.None;
            }
            // The lookup uses the global user id at call time, so results follow whichever user
            // GlobalData currently holds.
            List<T> items = GetAll(OFF_Id, GlobalData.USR_Id);
            foreach (T t1 in items)
            {
                if (t1.Id == (int)AOB_Id)
                {
                    // The first matching Id that is an AccessRight decides; a matching item of
                    // another type is skipped and the scan goes on.
                    AccessRight accessRight = t1 as AccessRight;
                    if (accessRight != null)
                    {
                        return accessRight.ACL_Id;
                    }
                }
            }

            // An empty list or no match also gives None.
            return ACL_AccessLevel.None;
        }

        /// <summary>
        /// AccessRightCacheItemList
        /// </summary>
        /// <param name="refreshDataType"></param>
        public AccessRightCacheItemList(RefreshDataMessage.DataTypes refreshDataType) : base(refreshDataType)
        {

        }

        /// <summary>
        /// AccessRightCacheItemList
        /// </summary>
        /// <param name="refreshDataType"></param>
        /// <param name="cacheLoadTypes"></param>
        public AccessRightCacheItemList(RefreshDataMessage.DataTypes refreshDataType, CacheItemList<T>.CacheLoadTypes cacheLoadTypes)
            : base(refreshDataType, cacheLoadTypes)
        {

        }
    }
}
