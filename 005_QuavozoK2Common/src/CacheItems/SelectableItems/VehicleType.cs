using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using System.Drawing;
using CModel = Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// VehicleType is a SelectableItem class that belongs to Fleet.
    /// It has several properties for extra setting for Dimensions.
    /// </summary>
    public class VehicleType : CacheItem<CModel.VehicleType>
    {        
        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the VehicleType.
        /// </summary>
        public int VHT_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("VHT_Id"); } } }
        /// <summary>
        /// Gets and Sets the Id of the VehicleInsulation that the VehicleType is connected with.
        /// </summary>
        public int? VHT_VIN_Id { get { return _model.VHT_VIN_Id; } set { if (_model.VHT_VIN_Id != value) { _model.VHT_VIN_Id = value; OnPropertyChanged("VHT_VIN_Id"); } } }
        /// <summary>
        /// Gets and Sets the Id of the VehicleTempMonitoring that the VehicleType is connected with.
        /// </summary>
        public int? VHT_VTM_Id { get { return _model.VHT_VTM_Id; } set { if (_model.VHT_VTM_Id != value) { _model.VHT_VTM_Id = value; OnPropertyChanged("VHT_VTM_Id"); } } }
        /// <summary>
        /// Gets and Sets the Order of the VehicleType.
        /// </summary>
        public int VHT_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("VHT_Order"); } } }
        /// <summary>
        /// Gets and Sets the Code of the VehicleType
        /// </summary>
        public string VHT_Code { get { return Code; } set { if (Code != value) { Code = value; OnPropertyChanged("VHT_Code"); } } }
        /// <summary>
        /// Gets and Sets the Name of the VehicleType.
        /// </summary>
        public string VHT_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("VHT_Name"); } } }
        /// <summary>
        /// Gets and Sets the Icon Index of the VehicleType
        /// </summary>
        public int? VHT_IconIndex { get { return _model.VHT_IconIndex; } set { if (_model.VHT_IconIndex != value) { _model.VHT_IconIndex = value; OnPropertyChanged("VHT_IconIndex"); } } }
        /// <summary>
        /// Gets and Sets whether the VehicleType is default or not.
        /// </summary>
        public bool VHT_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("VHT_Default"); } } }

        /// <summary>
        /// Gets and Sets the area of the vehicle
        /// </summary>
        public decimal? VHT_Area { get { return _model.VHT_Area; } set { if (_model.VHT_Area != value) { _model.VHT_Area = value; OnPropertyChanged("VHT_Area"); } } }
        /// <summary>
        /// Gets and Sets the weight of the vehicle
        /// </summary>
        public decimal? VHT_Weight { get { return _model.VHT_Weight; } set { if (_model.VHT_Weight != value) { _model.VHT_Weight = value; OnPropertyChanged("VHT_Weight"); } } }
        /// <summary>
        /// Gets and Sets the volume of the vehicle
        /// </summary>
        public decimal? VHT_Volume { get { return _model.VHT_Volume; } set { if (_model.VHT_Volume != value) { _model.VHT_Volume = value; OnPropertyChanged("VHT_Volume"); } } }
        /// <summary>
        /// Gets and Sets the load meter of the vehicle
        /// </summary>
        public decimal? VHT_LoadMeter { get { return _model.VHT_LoadMeter; } set { if (_model.VHT_LoadMeter != value) { _model.VHT_LoadMeter = value; OnPropertyChanged("VHT_LoadMeter"); } } }
        /// <summary>
        /// Gets and Sets the extra dimension 1 of the vehicle
        /// </summary>
        public decimal? VHT_ExtraDimension1 { get { return _model.VHT_ExtraDimension1; } set { if (_model.VHT_ExtraDimension1 != value) { _model.VHT_ExtraDimension1 = value; OnPropertyChanged("VHT_ExtraDimension1"); } } }
        /// <summary>
        /// Gets and Sets the extra dimension 2 of the vehicle
        /// </summary>
        public decimal? VHT_ExtraDimension2 { get { return _model.VHT_ExtraDimension2; } set { if (_model.VHT_ExtraDimension2 != value) { _model.VHT_ExtraDimension2 = value; OnPropertyChanged("VHT_ExtraDimension2"); } } }
        /// <summary>
        /// Gets and Sets the extra dimension 3 of the vehicle
        /// </summary>
        public decimal? VHT_ExtraDimension3 { get { return _model.VHT_ExtraDimension3; } set { if (_model.VHT_ExtraDimension3 != value) { _model.VHT_ExtraDimension3 = value; OnPropertyChanged("VHT_ExtraDimension3"); } } }
        /// <summary>
        /// Gets and Sets the extra dimension 4 of the vehicle
        /// </summary>
        public decimal? VHT_ExtraDimension4 { get { return _model.VHT_ExtraDimension4; } set { if (_model.VHT_ExtraDimension4 != value) { _model.VHT_ExtraDimension4 = value; OnPropertyChanged("VHT_ExtraDimension4"); } } }
        /// <summary>
        /// Gets and Sets the extra dimension 5 of the vehicle
        /// </summary>
        public decimal? VHT_ExtraDimension5 { get { return _model.VHT_ExtraDimension5; } set { if (_model.VHT_ExtraDimension5 != value) { _model.VHT_ExtraDimension5 = value; OnPropertyChanged("VHT_ExtraDimension5"); } } }
        /// <summary>
        /// Gets and Sets the cargo hold of the vehicle
        /// </summary>
        public string VHT_CargoHold { get { return _model.VHT_CargoHold; } set { if (_model.VHT_CargoHold != value) { _model.VHT_CargoHold = value; OnPropertyChanged("VHT_CargoHold"); } } }
        /// <summary>
        /// Gets and Sets the background color of the vehicle
        /// </summary>
        public int VHT_BackgroundColor { get { return _model.VHT_BackgroundColor; } set { if (_model.VHT_BackgroundColor != value) { _model.VHT_BackgroundColor = value; OnPropertyChanged("VHT_BackgroundColor"); } } }
        /// <summary>
        /// Gets and Sets the foreground color of the vehicle
        /// </summary>
        public int VHT_ForegroundColor { get { return _model.VHT_ForegroundColor; } set { if (_model.VHT_ForegroundColor != value) { _model.VHT_ForegroundColor = value; OnPropertyChanged("VHT_ForegroundColor"); } } }
        /// <summary>
        /// Gets and Sets whether the vehicle type is a trailer or not
        /// </summary>
        public bool VHT_IsTrailer { get { return _model.VHT_IsTrailer; } set { if (_model.VHT_IsTrailer != value) { _model.VHT_IsTrailer = value; OnPropertyChanged("VHT_IsTrailer"); } } }
        /// <summary>
        /// Gets and sets Whether the VehicleType is active or not.
        /// </summary>
        public bool VHT_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("VHT_Active"); } } }

        #endregion

        #region CacheItem methods

        /// <summary>
        /// Returns this office's vehicle type rows from the cache source, narrowed to the given
        /// ids.
        /// </summary>
        public override List<CModel.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetVehicleTypes(OFF_Id, ids);
        }

        /// <summary>
        /// Copies a cache model into this item through the public setters. Each field whose value
        /// changes raises its own VHT_ change notification.
        /// </summary>
        public override void Load(CModel.VehicleType model)
        {
            OFF_Id = model.OFF_Id;
            VHT_Id = model.Id;
            // The insulation and temperature monitoring links are nullable and are copied as they
            // are, null included.
            VHT_VIN_Id = model.VHT_VIN_Id;
            VHT_VTM_Id = model.VHT_VTM_Id;
            // Order, Code, Name and IsDefault on the model map to the shared base fields exposed
            // as VHT_Order, VHT_Code, VHT_Name and VHT_Default.
            VHT_Order = model.Order;
            VHT_Code = model.Code;
            VHT_Name = model.Name;
            VHT_IconIndex = model.VHT_IconIndex;
            VHT_Default = model.IsDefault;
            // The capacity and dimension values are nullable decimals and are copied without
            // checks or defaults. A null stays null.
            VHT_Area = model.VHT_Area;
            VHT_Weight = model.VHT_Weight;
            VHT_Volume = model.VHT_Volume;
            VHT_LoadMeter = model.VHT_LoadMeter;
            VHT_ExtraDimension1 = model.VHT_ExtraDimension1;
            VHT_ExtraDimension2 = model.VHT_ExtraDimension2;
            VHT_ExtraDimension3 = model.VHT_ExtraDimension3;
            VHT_ExtraDimension4 = model.VHT_ExtraDimension4;
            VHT_ExtraDimension5 = model.VHT_ExtraDimension5;
            VHT_CargoHold = model.VHT_CargoHold;
            // The colours are stored as 32-bit ARGB integers. Background and Foreground convert
            // them with Color.FromArgb, which reads the top byte as alpha. So -65536 (0xFFFF0000)
            // is opaque red, while 0x00FF0000 is fully transparent red.
            VHT_BackgroundColor = model.VHT_BackgroundColor;
            VHT_ForegroundColor = model.VHT_ForegroundColor;
            // IsTrailer is copied like the other flags. Nothing in this class acts on it.
            VHT_IsTrailer = model.VHT_IsTrailer;
            // The model's IsActive becomes the shared Active flag behind VHT_Active.
            VHT_Active = model.IsActive;
        }

        #endregion

        /// <summary>
        /// Gets the background color derived from the BackgroundColor property.
        /// </summary>
        public Color Background { get { return Color.FromArgb(VHT_BackgroundColor); } }
        /// <summary>
        /// Gets the foreground color derived from the ForegroundColor property.
        /// </summary>
        public Color Foreground { get { return Color.FromArgb(VHT_ForegroundColor); } }

        /// <summary>
        /// Gets all the VehicleTypeDeliveryOptions that belongs to this VehicleType.
        /// </summary>
        public List<VehicleTypeDeliveryOption> VehicleTypeDeliveryOptions
        {
            get
            {
                // This is looked up in the cache with this type's office and id on every read of
                // the property. A loop should keep the returned list rather than reading the
                // property again on each pass.
                return Cache.VehicleTypeDeliveryOptions.GetAll(this.OFF_Id, this.VHT_Id);
            }
        }

        /// <summary>
        /// Gets all the VehicleTypeCapacities that belongs to this VehicleType.
        /// </summary>
        public List<VehicleTypeCapacity> VehicleTypeCapacities
        {
            get
            {
                // Like VehicleTypeDeliveryOptions, every read goes back to the cache for this
                // office and vehicle type and returns the list as it stands at that moment.
                return Cache.VehicleTypeCapacities.GetAll(this.OFF_Id, this.VHT_Id);
            }
        }
    }
}
