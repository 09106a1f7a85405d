/*
 * Wraps a cached delivery-option model record as a bindable item. Each DEO_ property reads either
 * a base-class member (Id, Order, Code, Name, Default, Active) or a field of _model. Each setter
 * writes only when the value differs, then raises OnPropertyChanged with the property's own name.
 * Load copies a model's values through these setters, so a reload notifies only the properties
 * whose value actually changed. GetData fetches the raw records for an OFF_Id and an id list from
 * the shared cache, and the two colour numbers become brushes lazily, kept until the matching
 * number changes.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// Id, Order, Code, Name, Default and Active live in the CacheItem base. The DEO_ properties
    /// mapped to them are aliases over the same storage, and their setters raise the DEO_ name
    /// rather than the base member's name.
    /// </summary>
    public class DeliveryOption : CacheItem<Model.Cache.DeliveryOption>
    {
        /// <summary>
        /// Cached brush for DEO_Background. Null means it is not built yet or was dropped by a
        /// change of DEO_Background, and BackgroundBrush rebuilds it on the next read.
        /// </summary>
        SolidColorBrush _backgroundBrush = null;
        /// <summary>
        /// Cached brush for DEO_Foreground, with the same null-means-rebuild rule.
        /// </summary>
        SolidColorBrush _foregroundBrush = null;


        public int DEO_Id
        {
            get { return Id; }
            set
            {
                // The equality guard stops repeated assignment, such as Load with an unchanged
                // record, from firing a notification.
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged(nameof(DEO_Id));
                }
            }
        }

        public int DEO_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged(nameof(DEO_Order));
                }
            }
        }

        public string DEO_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged(nameof(DEO_Code));
                }
            }
        }

        public string DEO_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged(nameof(DEO_Name));
                }
            }
        }

        public string DEO_Descr
        {
            // Backed by _model rather than a base member, so _model must be set before this
            // property is read or written.
            get { return _model.DEO_Descr; }
            set
            {
                if(_model.DEO_Descr != value)
                {
                    _model.DEO_Descr = value;
                    OnPropertyChanged(nameof(DEO_Descr));
                }
            }
        }

        public bool DEO_AvailableForOrder
        {
            get { return _model.DEO_AvailableForOrder; }
            set
            {
                if (_model.DEO_AvailableForOrder != value)
                {
                    _model.DEO_AvailableForOrder = value;
                    OnPropertyChanged(nameof(DEO_AvailableForOrder));
                }
            }
        }

        public bool DEO_AvailableForVehicle
        {
            get { return _model.DEO_AvailableForVehicle; }
            set
            {
                if (_model.DEO_AvailableForVehicle != value)
                {
                    _model.DEO_AvailableForVehicle = value;
                    OnPropertyChanged(nameof(DEO_AvailableForVehicle));
                }
            }
        }

        public bool DEO_AvailableForEmployee
        {
            get { return _model.DEO_AvailableForEmployee; }
            set
            {
                if (_model.DEO_AvailableForEmployee != value)
                {
                    _model.DEO_AvailableForEmployee = value;
                    OnPropertyChanged(nameof(DEO_AvailableForEmployee));
                }
            }
        }

        public bool DEO_AvailableForSubcontractor
        {
            get { return _model.DEO_AvailableForSubcontractor; }
            set
            {
                if (_model.DEO_AvailableForSubcontractor != value)
                {
                    _model.DEO_AvailableForSubcontractor = value;
                    OnPropertyChanged(nameof(DEO_AvailableForSubcontractor));
                }
            }
        }

        public bool DEO_AvailableForDispatch
        {
            get { return _model.DEO_AvailableForDispatch; }
            set
            {
                if (_model.DEO_AvailableForDispatch != value)
                {
                    _model.DEO_AvailableForDispatch = value;
                    OnPropertyChanged(nameof(DEO_AvailableForDispatch));
                }
            }
        }

        public bool DEO_AvailInternet
        {
            get { return _model.DEO_AvailInternet; }
            set
            {
                if (_model.DEO_AvailInternet != value)
                {
                    _model.DEO_AvailInternet = value;
                    OnPropertyChanged(nameof(DEO_AvailInternet));
                }
            }
        }

        public bool DEO_ExpectsCompletion
        {
            get { return _model.DEO_ExpectsCompletion; }
            set
            {
                if (_model.DEO_ExpectsCompletion != value)
                {
                    _model.DEO_ExpectsCompletion = value;
                    OnPropertyChanged(nameof(DEO_ExpectsCompletion));
                }
            }
        }

        public bool DEO_SetReadyForInvoicingOnCompletion
        {
            get { return _model.DEO_SetReadyForInvoicingOnCompletion; }
            set
            {
                if (_model.DEO_SetReadyForInvoicingOnCompletion != value)
                {
                    _model.DEO_SetReadyForInvoicingOnCompletion = value;
                    OnPropertyChanged(nameof(DEO_SetReadyForInvoicingOnCompletion));
                }
            }
        }

        /// <summary>
        /// A nullable colour value; null is passed unchanged to Util.GetBrush when the brush is
        /// built.
        /// </summary>
        public int? DEO_Foreground
        {
            get { return _model.DEO_Foreground; }
            set
            {
                if(_model.DEO_Foreground != value)
                {
                    _model.DEO_Foreground = value;
                    // Dropping the cached brush makes the next ForegroundBrush read rebuild it
                    // from the new value; without this the old colour would stay.
                    _foregroundBrush = null;
                    OnPropertyChanged(nameof(DEO_Foreground));
                }

            }
        }
        public int? DEO_Background
        {
            get { return _model.DEO_Background; }
            set
            {
                if(_model.DEO_Background != value)
                {
                    _model.DEO_Background = value;
                    // Same invalidation for the background brush.
                    _backgroundBrush = null;
                    OnPropertyChanged(nameof(DEO_Background));
                }

            }
        }

        public SolidColorBrush BackgroundBrush
        {

            get
            {
                // The brush is built on first read. If Util.GetBrush returns null, this check
                // fails again next time, so GetBrush is called on every read.
                if (_backgroundBrush == null)
                {
                    _backgroundBrush = Util.GetBrush(DEO_Background);
                }

                return _backgroundBrush;
            }
        }

        public SolidColorBrush ForegroundBrush
        {

            get
            {
                if (_foregroundBrush == null)
                {
                    _foregroundBrush = Util.GetBrush(DEO_Foreground);
                }

                return _foregroundBrush;
            }
        }

        public bool DEO_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged(nameof(DEO_Default));
                }
            }
        }

        public bool DEO_Active
        {
            get { return Active; }
            set
            {
                if(Active != value)
                {
                    Active = value;
                    OnPropertyChanged(nameof(DEO_Active));
                }
            }
        }

        /// <summary>
        /// parentIds is not passed on; delivery options are fetched by OFF_Id and the requested ids
        /// only.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetDeliveryOptions(OFF_Id, ids);
        }

        public override void Load(Model.Cache.DeliveryOption model)
        {
            // OFF_Id is assigned directly, without a change notification, before the properties
            // that do notify.
            this.OFF_Id = model.OFF_Id;
            // Each assignment goes through its property setter, so only fields whose value differs
            // from the current one raise OnPropertyChanged. DEO_Foreground and DEO_Background also
            // drop their cached brush when changed.
            DEO_Id = model.Id;
            DEO_Order = model.Order;
            DEO_Code = model.Code;
            DEO_Name = model.Name;
            DEO_Descr = model.DEO_Descr;
            DEO_AvailableForOrder = model.DEO_AvailableForOrder;
            DEO_AvailableForVehicle = model.DEO_AvailableForVehicle;
            DEO_AvailableForEmployee = model.DEO_AvailableForEmployee;
            DEO_AvailableForSubcontractor = model.DEO_AvailableForSubcontractor;
            DEO_AvailableForDispatch = model.DEO_AvailableForDispatch;
            DEO_AvailInternet = model.DEO_AvailInternet;
            DEO_ExpectsCompletion = model.DEO_ExpectsCompletion;
            DEO_SetReadyForInvoicingOnCompletion = model.DEO_SetReadyForInvoicingOnCompletion;
            DEO_Foreground = model.DEO_Foreground;
            DEO_Background = model.DEO_Background;
            // The model's IsDefault and IsActive reach the base Default and Active through
            // DEO_Default and DEO_Active.
            DEO_Default = model.IsDefault;
            DEO_Active = model.IsActive;
        }

        public override string CodeAndName
        {
            // Plain concatenation: Code "EXP" and Name "Express" give "EXP, Express". A null part
            // concatenates as empty, so a null Code gives ", Express".
            get { return Code + ", " + Name; }
        }
    }
}
