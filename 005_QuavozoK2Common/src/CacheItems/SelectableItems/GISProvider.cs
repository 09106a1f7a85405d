using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using CModel = Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// GISProviders are selectable items that are connected to Om&Pos.
    /// It has features, desktop and web settings
    /// </summary>
    public class GISProvider : CacheItem<CModel.GISProvider>
    {
        #region Properties

        /// <summary>
        /// Gets and Set the Id of the GISProvider
        /// </summary>
        public int GIP_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("GIP_Id"); } } }
        /// <summary>
        /// Gets and Sets the Name of the GISProvider
        /// </summary>
        public string GIP_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("GIP_Name"); } } }
        /// <summary>
        /// Gets and Sets the GIP_Map Feature of the GISProvider
        /// </summary>
        public bool GIP_Map { get { return _model.GIP_Map; } set { if (_model.GIP_Map != value) { _model.GIP_Map = value; OnPropertyChanged("GIP_Map"); } } }
        /// <summary>
        /// Gets and Sets the GIP_AddressLocation Feature of the GISProvider
        /// </summary>
        public bool GIP_AddressLocation { get { return _model.GIP_AddressLocation; } set { if (_model.GIP_AddressLocation != value) { _model.GIP_AddressLocation = value; OnPropertyChanged("GIP_AddressLocation"); } } }
        /// <summary>
        /// Gets and Sets the GIP_Distance Feature of the GISProvider
        /// </summary>
        public bool GIP_Distance { get { return _model.GIP_Distance; } set { if (_model.GIP_Distance != value) { _model.GIP_Distance = value; OnPropertyChanged("GIP_Distance"); } } }
        /// <summary>
        /// Gets and Sets the GIP_Routing Feature of the GISProvider
        /// </summary>
        public bool GIP_Routing { get { return _model.GIP_Routing; } set { if (_model.GIP_Routing != value) { _model.GIP_Routing = value; OnPropertyChanged("GIP_Routing"); } } }
        /// <summary>
        /// Gets and Sets the GIP_MultiRouting Feature of the GISProvider
        /// </summary>
        public bool GIP_MultiRouting { get { return _model.GIP_MultiRouting; } set { if (_model.GIP_MultiRouting != value) { _model.GIP_MultiRouting = value; OnPropertyChanged("GIP_MultiRouting"); } } }
        
        /// <summary>
        /// Gets and sets Whether the GISProvider is active or not.
        /// </summary>
        public bool GIP_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("GIP_Active"); } } }

        #endregion

        #region CacheItem methods
        /// <summary>
        /// Returns this office's GIS provider rows from the cache source, narrowed to the given
        /// ids.
        /// </summary>
        public override List<CModel.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetGISProviders(OFF_Id, ids);
        }

        /// <summary>
        /// Copies a cache model into this item. Each value goes through its public setter, so a
        /// change notification is raised under the GIP_ name only when that field differs from its
        /// current value.
        /// </summary>
        public override void Load(CModel.GISProvider model)
        {
            OFF_Id = model.OFF_Id;
            GIP_Id = model.Id;
            GIP_Name = model.Name;
            // The feature flags are copied one by one. A flag added to the model is not copied by
            // this method unless a line for it is added here.
            GIP_Map = model.GIP_Map;
            GIP_AddressLocation = model.GIP_AddressLocation;
            GIP_Distance = model.GIP_Distance;
            GIP_Routing = model.GIP_Routing;
            GIP_MultiRouting = model.GIP_MultiRouting;
            // The model's IsActive feeds the shared Active flag that GIP_Active exposes.
            GIP_Active = model.IsActive;
        }

        #endregion


    }
}
