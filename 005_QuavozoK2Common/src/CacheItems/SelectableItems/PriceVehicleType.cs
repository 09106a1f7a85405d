/*
 * Wraps a cached price vehicle type for data binding. Id, service list, order, code, name and the
 * default and active flags sit in inherited CacheItem members, while weights, dimensions, colours,
 * texts and other flags live on _model. Every setter stores the value and raises OnPropertyChanged
 * only on a real change. GetData fetches rows by office, parent ids and ids, Load copies a fetched
 * model through the setters, and PostLoadActions then builds the two colour brushes from the
 * loaded colours. The item's service list is looked up through PVT_SEL_Id each time it is read,
 * and its order drives CompareTo, which sorts items with id 0 first, then by service list order,
 * and then falls back to the base comparison.
 */
using System;
using Quavozo.K2.Model.Cache;
using System.Windows.Media;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceVehicleType : CacheItem<Model.Cache.PriceVehicleType>
    {
        public int PVT_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PVT_Id");
                }
            }
        }

        public int PVT_EMC_Id
        {
            get { return _model.PVT_EMC_Id; }
            set
            {
                if (_model.PVT_EMC_Id != value)
                {
                    _model.PVT_EMC_Id = value;
                    OnPropertyChanged("PVT_EMC_Id");
                }
            }
        }

        public int PVT_TEV_Id
        {
            get { return _model.PVT_TEV_Id; }
            set
            {
                if (_model.PVT_TEV_Id != value)
                {
                    _model.PVT_TEV_Id = value;
                    OnPropertyChanged("PVT_TEV_Id");
                }
            }
        }

        /// <summary>
        /// The service list id is kept in the inherited ParentId. ServiceList, SEL_Id, SEL_Name and
        /// SEL_Order all resolve through this value.
        /// </summary>
        public int PVT_SEL_Id
        {
            get { return ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("PVT_SEL_Id");
                }
            }
        }

        public int? PVT_TotalWeight
        {
            get { return _model.PVT_TotalWeight; }
            set
            {
                // The nullable check compares both value and HasValue, so null to 0 or 0 to null
                // counts as a change. The same form is repeated for every nullable size and weight
                // property below, down to PVT_HeightAboveFrontAxle.
                if (_model.PVT_TotalWeight.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_TotalWeight.HasValue != value.HasValue))
                {
                    _model.PVT_TotalWeight = value;
                    OnPropertyChanged("PVT_TotalWeight");
                }
            }
        }

        public int? PVT_AxleWeight
        {
            get { return _model.PVT_AxleWeight; }
            set
            {
                if (_model.PVT_AxleWeight.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_AxleWeight.HasValue != value.HasValue))
                {
                    _model.PVT_AxleWeight = value;
                    OnPropertyChanged("PVT_AxleWeight");
                }
            }
        }

        public int? PVT_NumberOfAxles
        {
            get { return _model.PVT_NumberOfAxles; }
            set
            {
                if (_model.PVT_NumberOfAxles.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_NumberOfAxles.HasValue != value.HasValue))
                {
                    _model.PVT_NumberOfAxles = value;
                    OnPropertyChanged("PVT_NumberOfAxles");
                }
            }
        }

        public int? PVT_Height
        {
            get { return _model.PVT_Height; }
            set
            {
                if (_model.PVT_Height.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_Height.HasValue != value.HasValue))
                {
                    _model.PVT_Height = value;
                    OnPropertyChanged("PVT_Height");
                }
            }
        }

        public int? PVT_Length
        {
            get { return _model.PVT_Length; }
            set
            {
                if (_model.PVT_Length.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_Length.HasValue != value.HasValue))
                {
                    _model.PVT_Length = value;
                    OnPropertyChanged("PVT_Length");
                }
            }
        }

        public int? PVT_Width
        {
            get { return _model.PVT_Width; }
            set
            {
                if (_model.PVT_Width.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_Width.HasValue != value.HasValue))
                {
                    _model.PVT_Width = value;
                    OnPropertyChanged("PVT_Width");
                }
            }
        }

        public int? PVT_CylinderCapacity
        {
            get { return _model.PVT_CylinderCapacity; }
            set
            {
                if (_model.PVT_CylinderCapacity.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_CylinderCapacity.HasValue != value.HasValue))
                {
                    _model.PVT_CylinderCapacity = value;
                    OnPropertyChanged("PVT_CylinderCapacity");
                }
            }
        }

        public int? PVT_HeightAboveFrontAxle
        {
            get { return _model.PVT_HeightAboveFrontAxle; }
            set
            {
                if (_model.PVT_HeightAboveFrontAxle.GetValueOrDefault() != value.GetValueOrDefault() || (_model.PVT_HeightAboveFrontAxle.HasValue != value.HasValue))
                {
                    _model.PVT_HeightAboveFrontAxle = value;
                    OnPropertyChanged("PVT_HeightAboveFrontAxle");
                }
            }
        }

        public bool PVT_ParticleFilterInstalled
        {
            get { return _model.PVT_ParticleFilterInstalled; }
            set
            {
                if (_model.PVT_ParticleFilterInstalled != value)
                {
                    _model.PVT_ParticleFilterInstalled = value;
                    OnPropertyChanged("PVT_ParticleFilterInstalled");
                }
            }
        }

        public int PVT_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("PVT_Order");
                }
            }
        }

        public string PVT_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("PVT_Code");
                }
            }
        }

        public string PVT_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PVT_Name");
                }
            }
        }

        /// <summary>
        /// Strings compare with C# value equality, so assigning equal text raises nothing, while
        /// null and an empty string count as different.
        /// </summary>
        public string PVT_Descr
        {
            get { return _model.PVT_Descr; }
            set
            {
                if (_model.PVT_Descr != value)
                {
                    _model.PVT_Descr = value;
                    OnPropertyChanged("PVT_Descr");
                }
            }
        }

        public string PVT_VehicleProfile
        {
            get { return _model.PVT_VehicleProfile; }
            set
            {
                if (_model.PVT_VehicleProfile != value)
                {
                    _model.PVT_VehicleProfile = value;
                    OnPropertyChanged("PVT_VehicleProfile");
                }
            }
        }

        /// <summary>
        /// This colour is a plain int, so an unset colour cannot be told apart from 0. The value
        /// feeds PVT_ColorBrush in PostLoadActions, just as PVT_BackgroundColor feeds
        /// PVT_BackGroundColorBrush.
        /// </summary>
        public int PVT_Color
        {
            get { return _model.PVT_Color; }
            set
            {
                if (_model.PVT_Color != value)
                {
                    _model.PVT_Color = value;
                    OnPropertyChanged("PVT_Color");
                }
            }
        }

        public int PVT_BackgroundColor
        {
            get { return _model.PVT_BackgroundColor; }
            set
            {
                if (_model.PVT_BackgroundColor != value)
                {
                    _model.PVT_BackgroundColor = value;
                    OnPropertyChanged("PVT_BackgroundColor");
                }
            }
        }

        public bool PVT_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("PVT_Default");
                }
            }
        }

        public bool PVT_AvailInternet
        {
            get { return _model.PVT_AvailInternet; }
            set
            {
                if (_model.PVT_AvailInternet != value)
                {
                    _model.PVT_AvailInternet = value;
                    OnPropertyChanged("PVT_AvailInternet");
                }
            }
        }

        public bool PVT_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("PVT_Active");
                }
            }
        }

        /// <summary>
        /// All three filters, the office, parentIds and ids, are handed on to
        /// _cache.GetPriceVehicleTypes.
        /// </summary>
        public override List<Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPriceVehicleTypes(OFF_Id, parentIds, ids);
        }

        /// <summary>
        /// Copies through the PVT_ setters, so only fields whose value differs raise notifications.
        /// PVT_SEL_Id takes model.ParentId, and PVT_Default and PVT_Active take IsDefault and
        /// IsActive.
        /// </summary>
        public override void Load(Model.Cache.PriceVehicleType model)
        {
            OFF_Id = model.OFF_Id;
            PVT_Id = model.Id;
            PVT_EMC_Id = model.PVT_EMC_Id;
            PVT_TEV_Id = model.PVT_TEV_Id;
            PVT_SEL_Id = model.ParentId;
            PVT_TotalWeight = model.PVT_TotalWeight;
            PVT_AxleWeight = model.PVT_AxleWeight;
            PVT_NumberOfAxles = model.PVT_NumberOfAxles;
            PVT_Height = model.PVT_Height;
            PVT_Length = model.PVT_Length;
            PVT_Width = model.PVT_Width;
            PVT_CylinderCapacity = model.PVT_CylinderCapacity;
            PVT_HeightAboveFrontAxle = model.PVT_HeightAboveFrontAxle;
            PVT_ParticleFilterInstalled = model.PVT_ParticleFilterInstalled;
            PVT_Order = model.Order;
            PVT_Code = model.Code;
            PVT_Name = model.Name;
            PVT_Descr = model.PVT_Descr;
            PVT_VehicleProfile = model.PVT_VehicleProfile;
            PVT_Color = model.PVT_Color;
            PVT_BackgroundColor = model.PVT_BackgroundColor;
            PVT_Default = model.IsDefault;
            PVT_AvailInternet = model.PVT_AvailInternet;
            PVT_Active = model.IsActive;
        }

        /// <summary>
        /// Must run after Load for the brushes to reflect the loaded colours. Each brush property
        /// raises its notification only if the new brush differs from the one it already holds.
        /// </summary>
        public override void PostLoadActions()
        {
            PVT_BackGroundColorBrush = Utility.Util.GetBrush(PVT_BackgroundColor);
            PVT_ColorBrush = Utility.Util.GetBrush(PVT_Color);
        }

        /// <summary>
        /// Nothing is cached here: every read calls Cache.ServiceLists.GetSingle with this item's
        /// office and PVT_SEL_Id, so SEL_Id, SEL_Name and SEL_Order each trigger their own lookup.
        /// </summary>
        public ServiceList ServiceList
        {
            get
            {
                return Cache.ServiceLists.GetSingle(this.OFF_Id, this.PVT_SEL_Id, true);
            }
        }

        public int SEL_Id
        {
            get
            {
                // When no service list is found, the null-conditional access yields 0 instead of
                // throwing.
                return this.ServiceList?.SEL_Id ?? 0;
            }
        }

        public string SEL_Name
        {
            get
            {
                // Returns null when the lookup finds no service list.
                return this.ServiceList?.Name;
            }
        }

        public int SEL_Order
        {
            get
            {
                // Falls back to 0, so an item without a service list sorts in CompareTo as if its
                // list had order 0.
                return this.ServiceList?.Order ?? 0;
            }
        }

        /// <summary>
        /// Backing field for the background brush. Within this class, only the setter of
        /// PVT_BackGroundColorBrush writes it.
        /// </summary>
        private Brush _PVT_BackGroundColorBrush;

        public Brush PVT_BackGroundColorBrush
        {
            get
            {
                return _PVT_BackGroundColorBrush;
            }

            set
            {
                if (_PVT_BackGroundColorBrush != value)
                {
                    _PVT_BackGroundColorBrush = value;
                    OnPropertyChanged("PVT_BackGroundColorBrush");
                }
            }
        }

        private Brush _PVT_ColorBrush;

        public Brush PVT_ColorBrush
        {
            get
            {
                return _PVT_ColorBrush;
            }

            set
            {
                if (_PVT_ColorBrush != value)
                {
                    _PVT_ColorBrush = value;
                    OnPropertyChanged("PVT_ColorBrush");
                }
            }
        }

        /// <summary>
        /// Items with Id 0 come before all others: this.Id = 0 against other.Id = 5 gives -1, and
        /// the reverse gives 1. When both ids or neither id is 0, two PriceVehicleType instances
        /// are ordered by SEL_Order. For example, SEL_Order 2 against 1 gives 1, so this item sorts
        /// after the other. An equal SEL_Order, or an other that is not a PriceVehicleType, falls
        /// back to base.CompareTo. other.Id is read before any other check, so other must not be
        /// null.
        /// </summary>
        public override int CompareTo(CacheItem<Model.Cache.PriceVehicleType> other)
        {
            if (this.Id == 0 && other.Id != 0)
            {
                return -1;
            }

            if (other.Id == 0 && this.Id != 0)
            {
                return 1;
            }

            // The is check guards the cast below, so another subtype of
            // CacheItem<PriceVehicleType> skips the service list step.
            if (other is PriceVehicleType)
            {
                // Each side's SEL_Order performs its own cache lookup, so one comparison costs two
                // GetSingle calls.
                var x = this.SEL_Order.CompareTo(((PriceVehicleType)other).SEL_Order);
                if (x != 0)
                {
                    return x;
                }
            }

            return base.CompareTo(other);
        }
    }
}
