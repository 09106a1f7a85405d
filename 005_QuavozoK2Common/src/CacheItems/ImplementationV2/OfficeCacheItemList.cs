/*
 * Adds shortcuts over CacheItemList for lists keyed by OFF_Id: one entry by its OFF_Id, the entry
 * for GlobalData.OFF_Id_Default, and all entries under that default's OFF_Id.
 */
using static Quavozo.K2.Model.RefreshDataMessage;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class OfficeCacheItemList<T, M> : CacheItemList<T, M>
        where T : CacheItem<M>, new() where M : Model.Cache.CacheItemModelBase, new()
    {
        public T GetSingle(int OFF_Id)
        {
            return GetSingle(OFF_Id, OFF_Id, true);
        }

        public T GetDefault()
        {
            return GetSingle(GlobalData.OFF_Id_Default);
        }

        public List<T> GetAll()
        {
            T defaultCacheItem = GetDefault();
            // With no default entry there is no OFF_Id to query, so an empty list is returned
            // instead of null.
            if (defaultCacheItem == null)
            {
                return new List<T>();
            }
            else
            {
                return GetAll(defaultCacheItem.OFF_Id, false);
            }
        }

        public OfficeCacheItemList(DataTypes refreshDataType) : base(refreshDataType)
        {
        }

        public OfficeCacheItemList(DataTypes refreshDataType, Model.Cache.ResultContainer.CacheLoadTypes cacheLoadTypes) : base(refreshDataType, cacheLoadTypes)
        {
        }
    }
}
