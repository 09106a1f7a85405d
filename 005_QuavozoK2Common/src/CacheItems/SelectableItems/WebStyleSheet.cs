using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using CModel = Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// WebStyleSheet is SelectableItem class that belongs to Cust.Profile.
    /// It has several properties for extra setting.
    /// </summary>
    public class WebStyleSheet : CacheItem<CModel.WebStyleSheet>
    {
        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the WebStyleSheet
        /// </summary>
        public int WSS_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("WSS_Id"); } } }
        /// <summary>
        /// Gets and Sets the Name of the WebStyleSheet.
        /// </summary>
        public string WSS_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("WSS_Name"); } } }
        /// <summary>
        /// Gets and Sets the Data of the WebStyleSheet.
        /// </summary>
        public string WSS_Data { get { return _model.WSS_Data; } set { if (_model.WSS_Data != value) { _model.WSS_Data = value; OnPropertyChanged("WSS_Data"); } } }
        /// <summary>
        /// This is held in the model next to WSS_Data and raises its own change notification. Load
        /// copies both values independently.
        /// </summary>
        public string WSS_Data_New { get { return _model.WSS_Data_New; } set { if (_model.WSS_Data_New != value) { _model.WSS_Data_New = value; OnPropertyChanged("WSS_Data_New"); } } }
        /// <summary>
        /// Gets and Sets whether the original data is left out of the WebStyleSheet.
        /// </summary>
        public bool WSS_DontIncludeOriginal { get { return _model.WSS_DontIncludeOriginal; } set { if (_model.WSS_DontIncludeOriginal != value) { _model.WSS_DontIncludeOriginal = value; OnPropertyChanged("WSS_DontIncludeOriginal"); } } }
        /// <summary>
        /// Gets and Sets the primary color code of the WebStyleSheet.
        /// </summary>
        public int WSS_PrimaryColor { get { return _model.WSS_PrimaryColor; } set { if (_model.WSS_PrimaryColor != value) { _model.WSS_PrimaryColor = value; OnPropertyChanged("WSS_PrimaryColor"); } } }
        /// <summary>
        /// Gets and Sets the secondary color code of the WebStyleSheet.
        /// </summary>
        public int WSS_SecondaryColor { get { return _model.WSS_SecondaryColor; } set { if (_model.WSS_SecondaryColor != value) { _model.WSS_SecondaryColor = value; OnPropertyChanged("WSS_SecondaryColor"); } } }
        /// <summary>
        /// Gets and sets Whether the WebStyleSheet is active or not.
        /// </summary>
        public bool WSS_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("WSS_Active"); } } } 

        #endregion

        #region CacheItem methods

        /// <summary>
        /// Returns this office's style sheet rows from the cache source, narrowed to the given ids.
        /// </summary>
        public override List<CModel.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetWebStyleSheets(OFF_Id, ids);
        }

        /// <summary>
        /// Fills this item from a cache model through the setters, so each changed field raises its
        /// own WSS_ notification.
        /// </summary>
        public override void Load(CModel.WebStyleSheet model)
        {
            OFF_Id = model.OFF_Id;
            WSS_Id = model.Id;
            WSS_Name = model.Name;
            WSS_Data = model.WSS_Data;
            WSS_Data_New = model.WSS_Data_New;
            // This flag is copied as is. Nothing in this class combines WSS_Data and WSS_Data_New.
            WSS_DontIncludeOriginal = model.WSS_DontIncludeOriginal;
            // The colours stay as raw integer codes. Unlike VehicleType, this class offers no
            // Color conversion.
            WSS_PrimaryColor = model.WSS_PrimaryColor;
            WSS_SecondaryColor = model.WSS_SecondaryColor;
            // The model's IsActive maps onto the shared Active flag exposed as WSS_Active.
            WSS_Active = model.IsActive;
        } 
        #endregion
    }
}
