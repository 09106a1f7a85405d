/*
 * Presents a terminology entry as a bindable cache item, with just an id and a name wrapped over
 * the base Id and Name. GetData asks _cache for terminology records by OFF_Id and ids, and Load
 * copies one model's Id and Name.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class Terminology : CacheItem<Model.Cache.Terminology>
    {
        public int DTT_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged(nameof(DTT_Id)); } }
        }

        public string DTT_Name
        {
            get { return Name; }
            set { if (Name != value) { Name = value; OnPropertyChanged(nameof(DTT_Name)); } }
        }

        /// <summary>
        /// parentIds is ignored here.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetTerminologies(OFF_Id, ids);
        }

        public override void Load(Model.Cache.Terminology model)
        {
            // Unlike the other cache items, this Load does not copy OFF_Id from the model.
            DTT_Id = model.Id;
            DTT_Name = model.Name;
        }
    }
}
