/*
 * Wraps a dangerous-goods setting as a bindable cache item whose DGS_ properties all map onto base
 * members (Id, Name, Default, Active). Each property notifies under its own name only when its
 * value changes. Load fills the properties from a fetched model, and GetData asks the cache for
 * the office's settings by ids. Columns uses the loaded OFF_Id and DGS_Id to look up this
 * setting's column-control settings.
 */
using System.Collections.Generic;


using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.DataItems;

using Quavozo.K2.Model.Cache;
using DangerousGoodsSettingModel = Quavozo.K2.Model.Cache.DangerousGoodsSetting;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class DangerousGoodsSetting : CacheItem<DangerousGoodsSettingModel>
    {
        public int DGS_Id
        {
            get
            {
                return Id;
            }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged(nameof(DGS_Id));
                }
            }
        }   

        public string DGS_Name
        {
            get
            {
                return Name;
            }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged(nameof(DGS_Name));
                }
            }
        }
        
        /// <summary>
        /// Stored in the base Default flag; Load fills it from the model's IsDefault.
        /// </summary>
        public bool DGS_Default
        {
            get
            {
                return Default;
            }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged(nameof(DGS_Default));
                }
            }
        }

        public bool DGS_Active
        {
            get
            {
                return Active;
            }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged(nameof(DGS_Active));
                }
            }
        }

        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {

            return _cache.GetDangerousGoodsSettings(OFF_Id, ids);
        }

        public override void Load(DangerousGoodsSettingModel model)
        {
            OFF_Id = model.OFF_Id;

            DGS_Id = model.Id;
            DGS_Name = model.Name;
            DGS_Default = model.IsDefault;
            DGS_Active = model.IsActive;
        }

        /// <summary>
        /// Looked up again from the cache on every read, keyed by OFF_Id and DGS_Id, so it only
        /// gives this setting's columns after Load has set both ids. This class raises no change
        /// notification for Columns.
        /// </summary>
        public List<DangerousGoodsColumnControlSetting> Columns
        {
            get
            {
                return Cache.DangerousGoodsColumnControlSettings.GetAll(OFF_Id, DGS_Id);
            }
        }
    }
}
