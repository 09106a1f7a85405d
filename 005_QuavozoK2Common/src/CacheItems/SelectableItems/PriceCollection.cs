/*
 * Wraps a cached price-collection record as a bindable item whose PCO_ setters write only changed
 * values and raise OnPropertyChanged, as in DeliveryOption. PCO_PLI_Id is the base ParentId, and
 * GetData forwards parentIds along with ids to the cache. PriceCollectionCalculations assembles
 * the effective calculation list on each read. LoadMembers first pulls in the parent collection's
 * list when that parent belongs to the parent price list. It then appends each member calculation
 * of this collection, removing any entry that calculation overrides.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceCollection : CacheItem<Model.Cache.PriceCollection>
    {

        /// <summary>
        /// Alias of the base Id; LoadMembers uses it as the key to fetch this collection's members.
        /// </summary>
        public int PCO_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged(nameof(PCO_Id));
                }
            }
        }

        /// <summary>
        /// Alias of the base ParentId; it is also the id through which PriceList looks up this
        /// collection's price list.
        /// </summary>
        public int PCO_PLI_Id
        {
            get { return ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged(nameof(PCO_PLI_Id));
                }
            }
        }

        public int PCO_PLT_Id
        {
            get { return _model.PCO_PLT_Id; }
            set
            {
                if(_model.PCO_PLT_Id != value)
                {
                    _model.PCO_PLT_Id = value;
                    OnPropertyChanged(nameof(PCO_PLT_Id));
                }
            }
        }

        /// <summary>
        /// 0 means no parent collection; ParentPriceCollection returns null for it without touching
        /// the cache.
        /// </summary>
        public int PCO_PCO_Id_Parent
        {
            get { return _model.PCO_PCO_Id_Parent; }
            set
            {
                if (_model.PCO_PCO_Id_Parent != value)
                {
                    _model.PCO_PCO_Id_Parent = value;
                    OnPropertyChanged(nameof(PCO_PCO_Id_Parent));
                }
            }
        }

        /// <summary>
        /// Nullable, so in the setter guard null and any number compare unequal and each switch
        /// between them is notified.
        /// </summary>
        public int? PCO_PZO_Id_From
        {
            get { return _model.PCO_PZO_Id_From; }
            set
            {
                if (_model.PCO_PZO_Id_From != value)
                {
                    _model.PCO_PZO_Id_From = value;
                    OnPropertyChanged(nameof(PCO_PZO_Id_From));
                }
            }
        }

        public int? PCO_PZO_Id_To
        {
            get { return _model.PCO_PZO_Id_To; }
            set
            {
                if (_model.PCO_PZO_Id_To != value)
                {
                    _model.PCO_PZO_Id_To = value;
                    OnPropertyChanged(nameof(PCO_PZO_Id_To));
                }
            }
        }

        public string PCO_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged(nameof(PCO_Name));
                }
            }
        }

        public decimal PCO_TrashPrice
        {
            get { return _model.PCO_TrashPrice; }
            set
            {
                if(_model.PCO_TrashPrice != value)
                {
                    _model.PCO_TrashPrice = value;
                    OnPropertyChanged(nameof(PCO_TrashPrice));
                }
            }
        }

        public decimal? PCO_MinimumWeight
        {
            get { return _model.PCO_MinimumWeight; }
            set
            {
                if(_model.PCO_MinimumWeight != value)
                {
                    _model.PCO_MinimumWeight = value;
                    OnPropertyChanged(nameof(PCO_MinimumWeight));
                }
            }
        }

        public decimal? PCO_MaximumWeight
        {
            get { return _model.PCO_MaximumWeight; }
            set
            {
                if (_model.PCO_MaximumWeight != value)
                {
                    _model.PCO_MaximumWeight = value;
                    OnPropertyChanged(nameof(PCO_MaximumWeight));
                }
            }
        }

        public decimal? PCO_MinimumDistance
        {
            get { return _model.PCO_MinimumDistance; }
            set
            {
                if (_model.PCO_MinimumDistance != value)
                {
                    _model.PCO_MinimumDistance = value;
                    OnPropertyChanged(nameof(PCO_MinimumDistance));
                }
            }
        }

        public decimal? PCO_MaximumDistance
        {
            get { return _model.PCO_MaximumDistance; }
            set
            {
                if (_model.PCO_MaximumDistance != value)
                {
                    _model.PCO_MaximumDistance = value;
                    OnPropertyChanged(nameof(PCO_MaximumDistance));
                }
            }
        }

        /// <summary>
        /// Unlike delivery options, parentIds is passed to the cache together with the ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPriceCollections(OFF_Id, parentIds, ids);
        }

        public override void Load(Model.Cache.PriceCollection model)
        {
            // OFF_Id is set without notification; PCO_Id and PCO_PLI_Id pass through to the base
            // Id and ParentId.
            OFF_Id = model.OFF_Id;
            PCO_Id = model.Id;
            PCO_PLI_Id = model.ParentId;
            PCO_PLT_Id = model.PCO_PLT_Id;
            PCO_PCO_Id_Parent = model.PCO_PCO_Id_Parent;
            PCO_PZO_Id_From = model.PCO_PZO_Id_From;
            PCO_PZO_Id_To = model.PCO_PZO_Id_To;
            PCO_Name = model.Name;
            PCO_TrashPrice = model.PCO_TrashPrice;
            PCO_MinimumWeight = model.PCO_MinimumWeight;
            PCO_MaximumWeight = model.PCO_MaximumWeight;
            PCO_MinimumDistance = model.PCO_MinimumDistance;
            PCO_MaximumDistance = model.PCO_MaximumDistance;
        }

        /// <summary>
        /// Looked up with loadIfNotExists: true on every read, so each access goes back to the cache.
        /// </summary>
        public PriceList PriceList
        {
            get { return Cache.PriceLists.GetSingle(OFF_Id, PCO_PLI_Id, loadIfNotExists: true); }
        }

        /// <summary>
        /// Built fresh on every read, so adding to or removing from the returned list does not
        /// affect later reads. Each read repeats all of LoadMembers' cache lookups, including the
        /// recursion into parents.
        /// </summary>
        public List<PriceCollectionCalculation> PriceCollectionCalculations
        {
            get
            {
                List<PriceCollectionCalculation> pccs = new List<PriceCollectionCalculation>();

                LoadMembers(pccs, new List<int>(), new List<int>());

                return pccs;
            }
        }

        private PriceCollection ParentPriceCollection
        {
            get
            {
                if(this.PCO_PCO_Id_Parent == 0)
                {
                    return null;
                }

                // Looked up with loadIfNotExists: true each time; LoadMembers reads this property more than
                // once, so each read is a separate lookup.
                return Cache.PriceCollections.GetSingle(OFF_Id, PCO_PCO_Id_Parent, loadIfNotExists: true);
            }
        }

        /// <summary>
        /// 1. Wenn ein übergeordnete PriceCollection gibt
        ///     - und diese Teil der übergeordnete PriceList ist
        ///     - Auffüllen der Liste von dessen PCC-Werten
        /// 2. Für jede PriceCollectionMember
        ///     - PCC Werte in die Liste einfügen
        ///     - falls die PCC überschrieben wird degegen in der Liste überschreiben falls nicht, hinzufügen
        /// </summary>
        private void LoadMembers(List<PriceCollectionCalculation> pccs, List<int> checkedPCO, List<int> overriddenPCC)
        {
            // 1.
            if(this.ParentPriceCollection != null && this.ParentPriceCollection.PCO_PLI_Id == this.PriceList.PLI_PLI_Id_Parent)
            {
                // The parent is inherited only when its price list equals this price list's
                // PLI_PLI_Id_Parent. Reading the parent's PriceCollectionCalculations runs its own
                // LoadMembers, so inheritance repeats up the chain while each level meets this
                // test. The parent's entries come first in the list.
                pccs.AddRange(ParentPriceCollection.PriceCollectionCalculations);
            }

            // 2.
            var pccItmes = Cache.PriceCollectionCalculations.GetAll(OFF_Id, PCO_PLI_Id);
            // Members of this collection, keyed by PCO_Id; their order sets the order of appended
            // calculations and of override removals.
            var pcmItems = Cache.PriceCollectionMembers.GetAll(OFF_Id, PCO_Id);
            foreach (PriceCollectionMember pcm in pcmItems)
            {
                // Each member's calculation is fetched with loadIfNotExists: true, once per member.
                PriceCollectionCalculation pcc = Cache.PriceCollectionCalculations.GetSingle(OFF_Id, pcm.PCC_Id, loadIfNotExists: true);

                // A PCC_PCC_Id_Override of 0 means the calculation replaces nothing and is simply
                // appended. The GetSingle result is dereferenced here, so it must be non-null for
                // every member's PCC_Id.
                if (pcc.PCC_PCC_Id_Override != 0)
                {
                    // The scan runs from the end and stops at the first match, so only the most
                    // recently added entry with that PCC_Id is removed. If none matches, nothing
                    // is removed.
                    for (int i = pccs.Count -1; i >= 0 ; i--)
                    {
                        if(pccs[i].PCC_Id == pcc.PCC_PCC_Id_Override)
                        {
                            pccs.RemoveAt(i);
                            break;
                        }
                    }
                }
                // The calculation goes to the end, not into the removed entry's slot. Example: the
                // parent gives [A(PCC_Id 5), B(PCC_Id 7)] and member calculation C overrides 5, so
                // the list becomes [B, C]. A later member overriding C's id would in turn remove
                // C.
                pccs.Add(pcc);
            }
            
        }
    }
}
