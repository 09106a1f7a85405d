/*
 * Represents a price rounding type as a cache item that carries only an id and a name in
 * base-class members. GetData asks the cache for the given ids, and Load copies OFF_Id, Id and
 * Name from the model.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using SR = Quavozo.K2.Model.Cache;
using Quavozo.K2.Server;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>1-dimensional cacheitem with cache of int type.</summary>
    [DataContract]
    public class PriceRoundingType : CacheItem<SR.PriceRoundingType>
    {
        public int PRR_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PRR_Id"); } } }
        public string PRR_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PRR_Name"); } } }
        /// <summary>
        /// parentIds is not forwarded, so the result depends only on OFF_Id and ids.
        /// </summary>
        public override List<SR.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) { return _cache.GetPriceRoundingTypes(OFF_Id, ids); }
        public override void Load(SR.PriceRoundingType model) 
        {
            OFF_Id = model.OFF_Id;
            PRR_Id = model.Id;
            PRR_Name = model.Name;
        }
    }
}
