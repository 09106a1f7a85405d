/*
 * Wraps a cached status record for data binding. Id, order, code, name and the default and active
 * flags live in inherited CacheItem members, while the colour, behaviour flags, web availability
 * flags, extra texts and change time live on _model. Every setter stores the value and raises
 * OnPropertyChanged under its own name only when the value differs. GetData fetches rows by office
 * and ids, and Load copies a fetched model through the setters. PostLoadActions turns STS_Color
 * into STS_ColorBrush, so it has to run after Load for the brush to reflect the loaded colour.
 */
using System;
using Quavozo.K2.Model.Cache;
using System.Windows.Media;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class Status : CacheItem<Model.Cache.Status>
    {

        /// <summary>
        /// Backing field for STS_ColorBrush. Within this class, only that property's setter writes
        /// it, and until then it holds null.
        /// </summary>
        private Brush _STS_ColorBrush;


        /// <summary>
        /// Exposes the inherited Id under a status-specific name, so both names read and write the
        /// same storage.
        /// </summary>
        public int STS_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("STS_Id");
                }
            }
        }
       
        
        public int STS_Order
        {
            get { return Order;  }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("STS_Order");
                }
            }
        }

    
    
        /// <summary>
        /// A plain int with no separate unset state: whatever value is held here, 0 included, is
        /// handed to GetBrush in PostLoadActions.
        /// </summary>
        public int STS_Color
        {
            get { return _model.STS_Color; }
            set
            {
                if (_model.STS_Color != value)
                {
                    _model.STS_Color = value;
                    OnPropertyChanged("STS_Color");
                }
            }
        }
        
        /// <summary>
        /// The flag properties from here down to STS_AvailableOnEmployeeWeb share one shape: each
        /// reads and writes _model directly and notifies only on a change. Load sets them in this
        /// same order.
        /// </summary>
        public bool STS_Trashed
        {
            get { return _model.STS_Trashed; }
            set
            {
                if (_model.STS_Trashed != value)
                {
                    _model.STS_Trashed = value;
                    OnPropertyChanged("STS_Trashed");
                }
            }
        }
        
        public bool STS_Miss
        {
            get { return _model.STS_Miss; }
            set
            {
                if (_model.STS_Miss != value)
                {
                    _model.STS_Miss = value;
                    OnPropertyChanged("STS_Miss");
                }
            }
        }
        
        public bool STS_SendInvoice
        {
            get { return _model.STS_SendInvoice; }
            set
            {
                if (_model.STS_SendInvoice != value)
                {
                    _model.STS_SendInvoice = value;
                    OnPropertyChanged("STS_SendInvoice");
                }
            }
        }
        
        public bool STS_PropagateAll
        {
            get { return _model.STS_PropagateAll; }
            set
            {
                if (_model.STS_PropagateAll != value)
                {
                    _model.STS_PropagateAll = value;
                    OnPropertyChanged("STS_PropagateAll");
                }
            }
        }
        
        public bool STS_PropagateSingle
        {
            get { return _model.STS_PropagateSingle; }
            set
            {
                if (_model.STS_PropagateSingle != value)
                {
                    _model.STS_PropagateSingle = value;
                    OnPropertyChanged("STS_PropagateSingle");
                }
            }
        }
        
        public bool STS_RemoveInDailyCleanup
        {
            get { return _model.STS_RemoveInDailyCleanup; }
            set
            {
                if (_model.STS_RemoveInDailyCleanup != value)
                {
                    _model.STS_RemoveInDailyCleanup = value;
                    OnPropertyChanged("STS_RemoveInDailyCleanup");
                }
            }
        }
        
        public bool STS_NotificationAvailInternet
        {
            get { return _model.STS_NotificationAvailInternet; }
            set
            {
                if (_model.STS_NotificationAvailInternet != value)
                {
                    _model.STS_NotificationAvailInternet = value;
                    OnPropertyChanged("STS_NotificationAvailInternet");
                }
            }
        }

        public bool STS_AvailableOnTerminalWeb
        {
            get { return _model.STS_AvailableOnTerminalWeb; }
            set
            {
                if (_model.STS_AvailableOnTerminalWeb != value)
                {
                    _model.STS_AvailableOnTerminalWeb = value;
                    OnPropertyChanged("STS_AvailableOnTerminalWeb");
                }
            }
        }

        public bool STS_AvailableOnSupplierWeb
        {
            get { return _model.STS_AvailableOnSupplierWeb; }
            set
            {
                if (_model.STS_AvailableOnSupplierWeb != value)
                {
                    _model.STS_AvailableOnSupplierWeb = value;
                    OnPropertyChanged("STS_AvailableOnSupplierWeb");
                }
            }
        }

        public bool STS_AvailableOnSubcontractorWeb
        {
            get { return _model.STS_AvailableOnSubcontractorWeb; }
            set
            {
                if (_model.STS_AvailableOnSubcontractorWeb != value)
                {
                    _model.STS_AvailableOnSubcontractorWeb = value;
                    OnPropertyChanged("STS_AvailableOnSubcontractorWeb");
                }
            }
        }

        public bool STS_AvailableOnVehicleWeb
        {
            get { return _model.STS_AvailableOnVehicleWeb; }
            set
            {
                if (_model.STS_AvailableOnVehicleWeb != value)
                {
                    _model.STS_AvailableOnVehicleWeb = value;
                    OnPropertyChanged("STS_AvailableOnVehicleWeb");
                }
            }
        }

        public bool STS_AvailableOnEmployeeWeb
        {
            get { return _model.STS_AvailableOnEmployeeWeb; }
            set
            {
                if (_model.STS_AvailableOnEmployeeWeb != value)
                {
                    _model.STS_AvailableOnEmployeeWeb = value;
                    OnPropertyChanged("STS_AvailableOnEmployeeWeb");
                }
            }
        }

        /// <summary>
        /// String setters use C# string equality, so identical text raises nothing, while switching
        /// between null and an empty string does raise the notification.
        /// </summary>
        public string STS_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("STS_Code");
                }
            }
        }
        
        public string STS_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("STS_Name");
                }
            }
        }

        /// <summary>
        /// Held on _model, separate from STS_Name, which lives in the inherited Name member. Load
        /// fills the two from different model fields.
        /// </summary>
        public string STS_InternetName
        {
            get { return _model.STS_InternetName; }
            set
            {
                if (_model.STS_InternetName != value)
                {
                    _model.STS_InternetName = value;
                    OnPropertyChanged("STS_InternetName");
                }
            }
        }

        public string STS_Descr
        {
            get { return _model.STS_Descr; }
            set
            {
                if (_model.STS_Descr != value)
                {
                    _model.STS_Descr = value;
                    OnPropertyChanged("STS_Descr");
                }
            }
        }
        
        public bool STS_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("STS_Default");
                }
            }
        }

        public bool STS_Active
        {
            get { return Active;  }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("STS_Active");
                }
            }
        }

        /// <summary>
        /// DateTime != compares ticks only, so a new value that differs just in Kind counts as
        /// unchanged and is not stored.
        /// </summary>
        public DateTime STS_Changed
        {
            get { return _model.STS_Changed; }
            set
            {
                if (_model.STS_Changed != value)
                {
                    _model.STS_Changed = value;
                    OnPropertyChanged("STS_Changed");
                }
            }
        }

        /// <summary>
        /// parentIds is ignored: only the office and ids reach _cache.GetStatuss.
        /// </summary>
        public override List<Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetStatuss(OFF_Id, ids);
        }

        /// <summary>
        /// Copies all 22 STS_ value properties, which is every property except STS_ColorBrush,
        /// through their setters, after assigning OFF_Id directly. Id, Order, Code, Name, IsDefault
        /// and IsActive come from the model's shared members, and the rest come from its STS_
        /// fields, with STS_Changed last.
        /// </summary>
        public override void Load(Model.Cache.Status model)
        {
            OFF_Id = model.OFF_Id;
            STS_Id = model.Id;
            STS_Order = model.Order;
            STS_Color = model.STS_Color;
            STS_Trashed = model.STS_Trashed;
            STS_Miss = model.STS_Miss;
            STS_SendInvoice = model.STS_SendInvoice;
            STS_PropagateAll = model.STS_PropagateAll;
            STS_PropagateSingle = model.STS_PropagateSingle;
            STS_RemoveInDailyCleanup = model.STS_RemoveInDailyCleanup;
            STS_NotificationAvailInternet = model.STS_NotificationAvailInternet;
            STS_AvailableOnTerminalWeb = model.STS_AvailableOnTerminalWeb;
            STS_AvailableOnSupplierWeb = model.STS_AvailableOnSupplierWeb;
            STS_AvailableOnSubcontractorWeb = model.STS_AvailableOnSubcontractorWeb;
            STS_AvailableOnVehicleWeb = model.STS_AvailableOnVehicleWeb;
            STS_AvailableOnEmployeeWeb = model.STS_AvailableOnEmployeeWeb;
            STS_Code = model.Code;
            STS_Name = model.Name;
            STS_InternetName = model.STS_InternetName;
            STS_Descr = model.STS_Descr;
            STS_Default = model.IsDefault;
            STS_Active = model.IsActive;
            STS_Changed = model.STS_Changed;
        }

        /// <summary>
        /// Converts STS_Color with Utility.Util.GetBrush. If called before Load, it works from
        /// whatever colour the item held at that moment.
        /// </summary>
        public override void PostLoadActions()
        {
            STS_ColorBrush = Utility.Util.GetBrush(STS_Color);
        }

        /// <summary>
        /// Load does not fill this property. It stays null until PostLoadActions or a caller
        /// assigns it, and its setter notifies only when the new brush differs from the one already
        /// held.
        /// </summary>
        public Brush STS_ColorBrush
        {
            get
            {
                return _STS_ColorBrush;
            }

            set
            {
                if (_STS_ColorBrush != value)
                {
                    _STS_ColorBrush = value;
                    OnPropertyChanged("STS_ColorBrush");
                }                    
            }
        }
    }
}
