/*
 * Wraps a cached geo zone record for data binding. Id, parent, order, code, name and the default
 * and active flags live in inherited CacheItem members, while the direction-code link and the
 * colour live on _model. GetData fetches rows for an office, narrowed by parent ids and zone ids.
 * Load copies a fetched model in through the change-checking setters. PostLoadActions then turns
 * the loaded GZO_Color into GZO_ColorBrush, so it has to run after Load for the brush to match.
 * ZoneDirectionCode resolves GZO_ZDC_Id to a cached entry each time it is read.
 */
using Quavozo.K2.Model.Cache;
using System.Windows.Media;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class GeoZone : CacheItem<Model.Cache.GeoZone>
    {
        public int GZO_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("GZO_Id");
                }
            }
        }

        /// <summary>
        /// The parent id is kept in the inherited ParentId rather than on _model, and Load fills it
        /// from model.ParentId.
        /// </summary>
        public int GZO_GZC_Id
        {
            get { return ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("GZO_GZC_Id");
                }
            }
        }

        public int? GZO_ZDC_Id
        {
            get { return _model.GZO_ZDC_Id; }
            set
            {
                // The check compares both the value and whether one is present, so a switch
                // between null and 0 still counts as a change. With an old value of null and a new
                // value of 0, both GetValueOrDefault calls give 0, but HasValue is false against
                // true, so the value is stored and GZO_ZDC_Id is raised.
                if (_model.GZO_ZDC_Id.GetValueOrDefault() != value.GetValueOrDefault() || (_model.GZO_ZDC_Id.HasValue != value.HasValue))
                {
                    _model.GZO_ZDC_Id = value;
                    OnPropertyChanged("GZO_ZDC_Id");
                }
            }
        }

        public int GZO_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("GZO_Order");
                }
            }
        }

        public int? GZO_Color
        {
            get { return _model.GZO_Color; }
            set
            {
                // Uses the same null-aware comparison as GZO_ZDC_Id, so a null colour is kept
                // distinct from colour 0, and that difference reaches GetBrush in PostLoadActions.
                if (_model.GZO_Color.GetValueOrDefault() != value.GetValueOrDefault() || (_model.GZO_Color.HasValue != value.HasValue))
                {
                    _model.GZO_Color = value;
                    OnPropertyChanged("GZO_Color");
                }
            }
        }

        public string GZO_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("GZO_Code");
                }
            }
        }

        public string GZO_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("GZO_Name");
                }
            }
        }

        public bool GZO_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("GZO_Default");
                }
            }
        }

        public bool GZO_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("GZO_Active");
                }
            }
        }

        public override List<Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetGeoZones(OFF_Id, parentIds, ids);
        }

        public override void Load(Model.Cache.GeoZone model)
        {
            this.OFF_Id = model.OFF_Id;
            GZO_Id = model.Id;
            GZO_GZC_Id = model.ParentId;
            GZO_ZDC_Id = model.GZO_ZDC_Id;
            GZO_Order = model.Order;
            GZO_Color = model.GZO_Color;
            GZO_Code = model.Code;
            GZO_Name = model.Name;
            GZO_Default = model.IsDefault;
            GZO_Active = model.IsActive;
        }

        /// <summary>
        /// Reads GZO_Color, so if it is called before Load the brush is built from whatever colour
        /// the item held at that moment.
        /// </summary>
        public override void PostLoadActions()
        {
            GZO_ColorBrush = Utility.Util.GetBrush(this.GZO_Color);
        }

        private Brush _GZO_ColorBrush;

        public Brush GZO_ColorBrush
        {
            get
            {
                return _GZO_ColorBrush;
            }

            set
            {
                // The brush is replaced and GZO_ColorBrush raised only when the new brush differs
                // from the one stored in _GZO_ColorBrush.
                if (_GZO_ColorBrush != value)
                {
                    _GZO_ColorBrush = value;
                    OnPropertyChanged("GZO_ColorBrush");
                }
            }
        }

        public ZoneDirectionCode ZoneDirectionCode
        {
            get
            {
                // Null and 0 both mean no direction code and return null without touching the
                // cache. For example, GZO_ZDC_Id = 0 returns null, while GZO_ZDC_Id = 7 looks up
                // id 7 under this item's OFF_Id.
                if ((this.GZO_ZDC_Id ?? 0) == 0)
                {
                    return null;
                }

                // Nothing is memoised, so each read repeats the lookup. .Value cannot throw here,
                // because null was excluded above.
                return Cache.ZoneDirectionCodes.GetSingle(OFF_Id, this.GZO_ZDC_Id.Value, true);
            }
        }
    }
}
