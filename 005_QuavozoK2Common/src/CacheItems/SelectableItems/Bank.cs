/*
 * Wraps a cached bank model as a bindable item: order, name, default and active flags forward to
 * base members, while clearing code and description live on _model. GetData loads the banks of an
 * office filtered by id, and Load copies one model across.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class Bank : CacheItem<Model.Cache.Bank> {
        
        public int BAN_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(BAN_Id));
                }
            }
        }
        public int BAN_Order {
            get => Order;
            set {
                if (Order != value) {
                    Order = value;
                    OnPropertyChanged(nameof(BAN_Order));
                }
            }
        }
        /// <summary>
        /// Stored exactly as given; no format or length check is made on the clearing code here.
        /// </summary>
        public string BAN_ClearingCode {
            get => _model.BAN_ClearingCode;
            set {
                if (_model.BAN_ClearingCode != value) {
                    _model.BAN_ClearingCode = value;
                    OnPropertyChanged(nameof(BAN_ClearingCode));
                }
            }
        }
        public string BAN_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(BAN_Name));
                }
            }
        }
        public string BAN_Descr {
            get => _model.BAN_Descr;
            set {
                if (_model.BAN_Descr != value) {
                    _model.BAN_Descr = value;
                    OnPropertyChanged(nameof(BAN_Descr));
                }
            }
        }
        public bool BAN_Default {
            get => Default;
            set {
                if (Default != value) {
                    Default = value;
                    OnPropertyChanged(nameof(BAN_Default));
                }
            }
        }
        public bool BAN_Active {
            get => Active;
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged(nameof(BAN_Active));
                }
            }
        }

        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetBanks(OFF_Id, ids);
        }

        /// <summary>
        /// The model's Order, Name, IsDefault and IsActive feed the base-backed properties, and
        /// OFF_Id is assigned without notification. Each other assignment notifies only when its
        /// value differs from what the item already holds.
        /// </summary>
        public override void Load(Model.Cache.Bank model) {
            OFF_Id = model.OFF_Id;
            BAN_Id = model.Id;
            BAN_Order = model.Order;
            BAN_ClearingCode = model.BAN_ClearingCode;
            BAN_Name = model.Name;
            BAN_Descr = model.BAN_Descr;
            BAN_Default = model.IsDefault;
            BAN_Active = model.IsActive;
        }
    }
}
