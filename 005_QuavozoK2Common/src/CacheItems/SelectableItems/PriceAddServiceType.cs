/*
 * Represents a price add-service type as a cache item built from a PriceAddServiceType model. Id,
 * parent, order, name, default and active map onto base-class members, while the description, the
 * menu and channel flags and the change time read and write _model. GetData passes both parentIds
 * and ids to the cache, so results can be narrowed by parent as well as by id. Load copies the
 * model field by field through the notifying setters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using SR = Quavozo.K2.Model.Cache;
using Quavozo.K2.Server;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PriceAddServiceType.</summary>
    [DataContract]
    public class PriceAddServiceType : CacheItem<SR.PriceAddServiceType>
    {
        public int PAT_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PAT_Id"); } } }
        /// <summary>
        /// PAT_SEL_Id is stored as the base ParentId, which is why Load fills it from
        /// model.ParentId.
        /// </summary>
        public int PAT_SEL_Id { get { return ParentId; } set { if (ParentId != value) { ParentId = value; OnPropertyChanged("PAT_SEL_Id"); } } }
        public int PAT_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("PAT_Order"); } } }
        public string PAT_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PAT_Name"); } } }
        /// <summary>
        /// The getter reads _model directly, so a change made to _model elsewhere shows up here
        /// without any notification.
        /// </summary>
        public string PAT_Descr { get { return _model.PAT_Descr; } set { if (_model.PAT_Descr != value) { _model.PAT_Descr = value; OnPropertyChanged("PAT_Descr"); } } }
        public bool PAT_DisplayInMenu { get { return _model.PAT_DisplayInMenu; } set { if (_model.PAT_DisplayInMenu != value) { _model.PAT_DisplayInMenu = value; OnPropertyChanged("PAT_DisplayInMenu"); } } }
        public bool PAT_AvailInternet { get { return _model.PAT_AvailInternet; } set { if (_model.PAT_AvailInternet != value) { _model.PAT_AvailInternet = value; OnPropertyChanged("PAT_AvailInternet"); } } }
        public bool PAT_AvailableInMobileDevice { get { return _model.PAT_AvailableInMobileDevice; } set { if (_model.PAT_AvailableInMobileDevice != value) { _model.PAT_AvailableInMobileDevice = value; OnPropertyChanged("PAT_AvailableInMobileDevice"); } } }
        public bool PAT_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("PAT_Default"); } } }
        public bool PAT_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("PAT_Active"); } } }
        /// <summary>
        /// DateTime equality compares ticks only, so a new value with the same ticks but a
        /// different Kind counts as unchanged and raises nothing.
        /// </summary>
        public DateTime PAT_Changed { get { return _model.PAT_Changed; } set { if (_model.PAT_Changed != value) { _model.PAT_Changed = value; OnPropertyChanged("PAT_Changed"); } } }
        /// <summary>
        /// Unlike PackageIdExtension and Report, this class passes parentIds through to
        /// GetPriceAddServiceTypes.
        /// </summary>
        public override List<SR.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) { return _cache.GetPriceAddServiceTypes(OFF_Id, parentIds, ids); }
        public override void Load(SR.PriceAddServiceType model) 
        {
            // OFF_Id comes first, so handlers of the following notifications already see the new
            // OFF_Id.
            OFF_Id = model.OFF_Id;
            PAT_Id = model.Id;
            PAT_SEL_Id = model.ParentId;
            PAT_Order = model.Order;
            PAT_Name = model.Name;
            PAT_Descr = model.PAT_Descr;
            PAT_DisplayInMenu = model.PAT_DisplayInMenu;
            PAT_AvailInternet = model.PAT_AvailInternet;
            PAT_AvailableInMobileDevice = model.PAT_AvailableInMobileDevice;
            // The model exposes these flags as IsDefault and IsActive, and they land in the base
            // Default and Active members through PAT_Default and PAT_Active.
            PAT_Default = model.IsDefault;
            PAT_Active = model.IsActive;
            PAT_Changed = model.PAT_Changed;
        }
    }
}
