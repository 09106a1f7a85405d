using System.Collections.Generic;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    /// <summary>
    /// A cache list registered in Cache.Caches by its data type: loaded from result containers and
    /// cleared by data messages.
    /// </summary>
    public interface ICacheItemList
    {
        RefreshDataMessage.DataTypes RefreshDataType { get; set; }
        bool IsDataLoaded(int OFF_Id, int? id, int? parentId);
        void LoadResults(ResultContainer result, List<int> parentIds);
        void SetDataDirtyInternallyInCache(int OFF_Id, int id, int parentId, bool delete, bool sendMessage = true);
        void ForgetCache(int OFF_Id);
    }
}
