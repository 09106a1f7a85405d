/*
 * Wraps a cached active-device model as a bindable item whose properties forward to the wrapped
 * _model or to the base Id and Active, raising change notifications only on real changes. GetData
 * asks _cache for the devices of an office, limited to an id list. Load copies every field of one
 * model, including OFF_Id, into the item.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class ActiveDevice : CacheItem<Model.Cache.ActiveDevice> {

        /// <summary>
        /// Every setter compares with the current value first and raises OnPropertyChanged under
        /// the ACD_ name only when the value actually changes.
        /// </summary>
        public int ACD_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ACD_Id));
                }
            }
        }
        /// <summary>
        /// The comparison on int? is lifted, so null to null counts as unchanged, while null to 7
        /// or 7 to null counts as a change and notifies. ACD_EMP_Id behaves the same way.
        /// </summary>
        public int? ACD_VHC_Id {
            get => _model.ACD_VHC_Id;
            set {
                if (_model.ACD_VHC_Id != value) {
                    _model.ACD_VHC_Id = value;
                    OnPropertyChanged(nameof(ACD_VHC_Id));
                }
            }
        }
        public int? ACD_EMP_Id {
            get => _model.ACD_EMP_Id;
            set {
                if (_model.ACD_EMP_Id != value) {
                    _model.ACD_EMP_Id = value;
                    OnPropertyChanged(nameof(ACD_EMP_Id));
                }
            }
        }
        public int ACD_MOT_Id {
            get => _model.ACD_MOT_Id;
            set {
                if (_model.ACD_MOT_Id != value) {
                    _model.ACD_MOT_Id = value;
                    OnPropertyChanged(nameof(ACD_MOT_Id));
                }
            }
        }
        /// <summary>
        /// The string properties compare with !=, which checks character content, so setting an
        /// equal string from another instance does not notify. null against an empty string counts
        /// as a change.
        /// </summary>
        public string ACD_Guid {
            get => _model.ACD_Guid;
            set {
                if (_model.ACD_Guid != value) {
                    _model.ACD_Guid = value;
                    OnPropertyChanged(nameof(ACD_Guid));
                }
            }
        }
        public string ACD_Address {
            get => _model.ACD_Address;
            set {
                if (_model.ACD_Address != value) {
                    _model.ACD_Address = value;
                    OnPropertyChanged(nameof(ACD_Address));
                }
            }
        }
        public string ACD_Address2 {
            get => _model.ACD_Address2;
            set {
                if (_model.ACD_Address2 != value) {
                    _model.ACD_Address2 = value;
                    OnPropertyChanged(nameof(ACD_Address2));
                }
            }
        }
        public string ACD_CurrentVersion {
            get => _model.ACD_CurrentVersion;
            set {
                if (_model.ACD_CurrentVersion != value) {
                    _model.ACD_CurrentVersion = value;
                    OnPropertyChanged(nameof(ACD_CurrentVersion));
                }
            }
        }
        public string ACD_OperatingSystem {
            get => _model.ACD_OperatingSystem;
            set {
                if (_model.ACD_OperatingSystem != value) {
                    _model.ACD_OperatingSystem = value;
                    OnPropertyChanged(nameof(ACD_OperatingSystem));
                }
            }
        }
        public string ACD_OperatingSystemVersion {
            get => _model.ACD_OperatingSystemVersion;
            set {
                if (_model.ACD_OperatingSystemVersion != value) {
                    _model.ACD_OperatingSystemVersion = value;
                    OnPropertyChanged(nameof(ACD_OperatingSystemVersion));
                }
            }
        }
        public string ACD_ModelInformation {
            get => _model.ACD_ModelInformation;
            set {
                if (_model.ACD_ModelInformation != value) {
                    _model.ACD_ModelInformation = value;
                    OnPropertyChanged(nameof(ACD_ModelInformation));
                }
            }
        }
        public string ACD_DeviceId {
            get => _model.ACD_DeviceId;
            set {
                if (_model.ACD_DeviceId != value) {
                    _model.ACD_DeviceId = value;
                    OnPropertyChanged(nameof(ACD_DeviceId));
                }
            }
        }
        /// <summary>
        /// DateTime inequality compares exact ticks only, so two values one tick apart notify, and
        /// two equal instants with different Kind values do not.
        /// </summary>
        public DateTime ACD_LastLogon {
            get => _model.ACD_LastLogon;
            set {
                if (_model.ACD_LastLogon != value) {
                    _model.ACD_LastLogon = value;
                    OnPropertyChanged(nameof(ACD_LastLogon));
                }
            }
        }
        public int ACD_IdentityId {
            get => _model.ACD_IdentityId;
            set {
                if (_model.ACD_IdentityId != value) {
                    _model.ACD_IdentityId = value;
                    OnPropertyChanged(nameof(ACD_IdentityId));
                }
            }
        }
        public bool ACD_Active {
            get => Active;
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged(nameof(ACD_Active));
                }
            }
        }

        /// <summary>
        /// parentIds is not used; the device list comes only from the office id and the id filter.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetActiveDevices(OFF_Id, ids);
        }

        /// <summary>
        /// OFF_Id is assigned directly rather than through a notifying wrapper, and the remaining
        /// fields go through the setters, so a reload notifies only the fields that differ. The
        /// model's IsActive feeds ACD_Active, which writes the base Active.
        /// </summary>
        public override void Load(Model.Cache.ActiveDevice model) {
            OFF_Id = model.OFF_Id;
            ACD_Id = model.Id;
            ACD_VHC_Id = model.ACD_VHC_Id;
            ACD_EMP_Id = model.ACD_EMP_Id;
            ACD_MOT_Id = model.ACD_MOT_Id;
            ACD_Guid = model.ACD_Guid;
            ACD_Address = model.ACD_Address;
            ACD_Address2 = model.ACD_Address2;
            ACD_CurrentVersion = model.ACD_CurrentVersion;
            ACD_OperatingSystem = model.ACD_OperatingSystem;
            ACD_OperatingSystemVersion = model.ACD_OperatingSystemVersion;
            ACD_ModelInformation = model.ACD_ModelInformation;
            ACD_DeviceId = model.ACD_DeviceId;
            ACD_LastLogon = model.ACD_LastLogon;
            ACD_IdentityId = model.ACD_IdentityId;
            ACD_Active = model.IsActive;
        }
    }
}
