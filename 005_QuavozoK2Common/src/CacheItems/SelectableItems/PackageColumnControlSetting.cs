/*
 * Wraps a package column-control setting as a bindable cache item that is linked to a parent.
 * PGO_Id, PGO_PGS_Id and PGO_Order map onto the base Id, ParentId and Order, while PGO_PGC_Id and
 * PGO_Width live on _model. Each setter notifies only on an actual change. GetData forwards both
 * parentIds and ids to the cache, and Load fills the properties from a fetched model.
 */
using System.Collections.Generic;


using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;

using Quavozo.K2.Model.Cache;
using PackageColumnControlSettingModel =  Quavozo.K2.Model.Cache.PackageColumnControlSetting;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PackageColumnControlSetting : ImplementationV2.CacheItem<PackageColumnControlSettingModel>
    {
       public int PGO_Id { 
            get
            { 
                return Id; 
            }
            set
            { 
                if (Id != value) 
                { 
                    Id = value; 
                    OnPropertyChanged(nameof(PGO_Id)); 
                } 
            }
        }

       public int PGO_PGC_Id {
            get { 
                return _model.PGO_PGC_Id; 
            }

            set { 
                if (_model.PGO_PGC_Id != value) 
                { 
                    _model.PGO_PGC_Id = value; 
                    OnPropertyChanged(nameof(PGO_PGC_Id)); 
                } 
            } }

       /// <summary>
       /// The parent link is held in the base ParentId rather than on _model, and Load copies it
       /// from model.ParentId. Changes are reported under the PGO_PGS_Id name.
       /// </summary>
       public int PGO_PGS_Id {
            get { 
                return ParentId; 
            }

            set { 
                if (ParentId != value) 
                { 
                    ParentId = value; 
                    OnPropertyChanged(nameof(PGO_PGS_Id)); 
                } 
            } 
        }

       public int PGO_Width {
            get { 
                return _model.PGO_Width; 
            }

            set {
                if (_model.PGO_Width != value) 
                { 
                    _model.PGO_Width = value; 
                    OnPropertyChanged(nameof(PGO_Width)); 
                } 
            } 
        }

       public int PGO_Order { 
            get
            { 
                return Order; 
            }
            set 
            { 
                if (Order != value) 
                { 
                    Order = value; 
                    OnPropertyChanged(nameof(PGO_Order)); 
                } 
            }
        }

        /// <summary>
        /// The only GetData in these files that passes parentIds on to the cache along with OFF_Id
        /// and ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPackageColumnControlSettings(OFF_Id, parentIds, ids);
        }

        /// <summary>
        /// OFF_Id is written directly. The rest go through the setters, so each changed value
        /// raises its PGO_ notification.
        /// </summary>
        public override void Load(PackageColumnControlSettingModel model)
        {
            OFF_Id = model.OFF_Id;

            PGO_Id = model.Id;
            PGO_PGC_Id = model.PGO_PGC_Id;
            PGO_PGS_Id = model.ParentId;
            PGO_Width = model.PGO_Width;           
            PGO_Order = model.Order;
        }
    }
}
