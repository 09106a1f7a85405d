/*
 * Wraps a dangerous-goods column-control model as a bindable cache item. Each DCC_ property reads
 * and writes either a base member (Id, Name, Order, Active) or a field of _model. A setter raises
 * a change notification under its own DCC_ name, and only when the value actually differs. Load
 * first sets OFF_Id directly, then copies a fetched model into the item through these setters.
 * GetData supplies the rows by asking the cache for the office's column controls, filtered by ids.
 */
using System.Collections.Generic;


using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;

using Quavozo.K2.Model.Cache;
using DangerousGoodsColumnControlModel = Quavozo.K2.Model.Cache.DangerousGoodsColumnControl;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class DangerousGoodsColumnControl : CacheItem<DangerousGoodsColumnControlModel>
    {
        /// <summary>
        /// Backed by the base Id rather than _model, so the notification carries the DCC_ name that
        /// bindings on this class use. An equal value leaves the field unchanged and raises
        /// nothing.
        /// </summary>
        public int DCC_Id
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
                    OnPropertyChanged(nameof(DCC_Id));
                }
            }
        }

        /// <summary>
        /// The model stores this as a plain int and the getter casts it to
        /// GCC_GeneralColumnControlType. The cast does not validate, so a stored 7 with no matching
        /// member still comes back as (GCC_GeneralColumnControlType)7. The comparison is done on
        /// the int: if 3 is stored, setting the member whose value is 3 raises nothing.
        /// </summary>
        public GCC_GeneralColumnControlType DCC_GCC_Id
        {
            get
            {
                return (GCC_GeneralColumnControlType)_model.DCC_GCC_Id;
            }

            set
            {
                if (_model.DCC_GCC_Id != (int)value)
                {
                    _model.DCC_GCC_Id = (int)value;
                    OnPropertyChanged(nameof(DCC_GCC_Id));
                }
            }
        }

        public int DCC_GAL_Id
        {
            get
            {
                return _model.DCC_GAL_Id;
            }

            set
            {
                if (_model.DCC_GAL_Id != value)
                {
                    _model.DCC_GAL_Id = value;
                    OnPropertyChanged(nameof(DCC_GAL_Id));
                }
            }
        }

        /// <summary>
        /// Name, and Order further down, live on the base item, so writing them here changes what
        /// the base members return as well. Only the DCC_ name is notified from this class.
        /// </summary>
        public string DCC_Name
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
                    OnPropertyChanged(nameof(DCC_Name));
                }
            }
        }

        public string DCC_ControlName
        {
            get
            {
                return _model.DCC_ControlName;
            }

            set
            {
                if (_model.DCC_ControlName != value)
                {
                    _model.DCC_ControlName = value;
                    OnPropertyChanged(nameof(DCC_ControlName));
                }
            }
        }

        public string DCC_Terminology
        {
            get
            {
                return _model.DCC_Terminology;
            }

            set
            {
                if (_model.DCC_Terminology != value)
                {
                    _model.DCC_Terminology = value;
                    OnPropertyChanged(nameof(DCC_Terminology));
                }
            }
        }

        public bool DCC_ReadOnly
        {
            get
            {
                return _model.DCC_ReadOnly;
            }

            set
            {
                if (_model.DCC_ReadOnly != value)
                {
                    _model.DCC_ReadOnly = value;
                    OnPropertyChanged(nameof(DCC_ReadOnly));
                }
            }
        }

        public int DCC_Order
        {
            get
            {
                return Order;
            }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged(nameof(DCC_Order));
                }
            }
        }

        public int DCC_Width
        {
            get
            {
                return _model.DCC_Width;
            }

            set
            {
                if (_model.DCC_Width != value)
                {
                    _model.DCC_Width = value;
                    OnPropertyChanged(nameof(DCC_Width));
                }
            }
        }

        public bool DCC_Active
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
                    OnPropertyChanged(nameof(DCC_Active));
                }
            }
        }

        public bool DCC_Visible
        {
            get
            {
                return _model.DCC_Visible;
            }

            set
            {
                if (_model.DCC_Visible != value)
                {
                    _model.DCC_Visible = value;
                    OnPropertyChanged(nameof(DCC_Visible));
                }
            }
        }

        /// <summary>
        /// parentIds is not forwarded, unlike PackageColumnControlSetting.GetData. The result
        /// therefore depends only on the office and the requested ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetDangerousGoodsColumnControls(OFF_Id, ids);
        }

        /// <summary>
        /// Assigns through the property setters, so each value that differs from the current one
        /// raises its own change event, in the order listed. OFF_Id is written first and directly,
        /// not through a DCC_ property.
        /// </summary>
        public override void Load(DangerousGoodsColumnControlModel model)
        {
            OFF_Id = model.OFF_Id;

            DCC_Id = model.Id;
            // The model int is cast to the enum, and the setter casts it back to int, so the
            // stored number is kept exactly, even with no matching enum member.
            DCC_GCC_Id = (GCC_GeneralColumnControlType)model.DCC_GCC_Id;
            DCC_GAL_Id = model.DCC_GAL_Id;
            DCC_Name = model.Name;
            DCC_ControlName = model.DCC_ControlName;
            DCC_Terminology = model.DCC_Terminology;
            DCC_ReadOnly = model.DCC_ReadOnly;
            DCC_Order = model.Order;
            DCC_Width = model.DCC_Width;
            // The model's IsActive lands on the base Active flag, which DCC_Active wraps.
            DCC_Active = model.IsActive;
            DCC_Visible = model.DCC_Visible;
        }
    }
}
