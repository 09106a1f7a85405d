/*
 * Wraps a cached accounts-receivable group model as a bindable item with change notification, and
 * resolves which receivable account applies to a given IPT id. Each property forwards either to a
 * base member (Id, Order, Name, Active) or to a field of the wrapped _model. GetData fetches group
 * rows for an office and an id list from _cache, and Load copies one model into the properties.
 * GetACC_Id_Receivable reads related entries from Cache.AccountsReceivable and falls back to the
 * group's own receivable account.
 */
using System.Collections.Generic;
using System.Linq;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class AccountsReceivableGroup : CacheItem<Model.Cache.AccountsReceivableGroup> {

        /// <summary>
        /// Every property here has the same shape: the setter compares with the current value and
        /// only writes and raises OnPropertyChanged under the prefixed name when they differ, so
        /// assigning an equal value is silent and sends no notification.
        /// </summary>
        public int ARG_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(ARG_Id));
                }
            }
        }
        /// <summary>
        /// The six ARG_ACC_Id_* values live directly on _model and are stored as given, with no
        /// range or existence check; ARG_ACC_Id_Receivable also serves as the fallback in
        /// GetACC_Id_Receivable.
        /// </summary>
        public int ARG_ACC_Id_Receivable {
            get => _model.ARG_ACC_Id_Receivable;
            set {
                if (_model.ARG_ACC_Id_Receivable != value) {
                    _model.ARG_ACC_Id_Receivable = value;
                    OnPropertyChanged(nameof(ARG_ACC_Id_Receivable));
                }
            }
        }
        public int ARG_ACC_Id_Advance {
            get => _model.ARG_ACC_Id_Advance;
            set {
                if (_model.ARG_ACC_Id_Advance != value) {
                    _model.ARG_ACC_Id_Advance = value;
                    OnPropertyChanged(nameof(ARG_ACC_Id_Advance));
                }
            }
        }
        public int ARG_ACC_Id_Depreciation {
            get => _model.ARG_ACC_Id_Depreciation;
            set {
                if (_model.ARG_ACC_Id_Depreciation != value) {
                    _model.ARG_ACC_Id_Depreciation = value;
                    OnPropertyChanged(nameof(ARG_ACC_Id_Depreciation));
                }
            }
        }
        public int ARG_ACC_Id_Payable {
            get => _model.ARG_ACC_Id_Payable;
            set {
                if (_model.ARG_ACC_Id_Payable != value) {
                    _model.ARG_ACC_Id_Payable = value;
                    OnPropertyChanged(nameof(ARG_ACC_Id_Payable));
                }
            }
        }
        public int ARG_ACC_Id_BankFees {
            get => _model.ARG_ACC_Id_BankFees;
            set {
                if (_model.ARG_ACC_Id_BankFees != value) {
                    _model.ARG_ACC_Id_BankFees = value;
                    OnPropertyChanged(nameof(ARG_ACC_Id_BankFees));
                }
            }
        }
        public int ARG_ACC_Id_ExchangeLoss {
            get => _model.ARG_ACC_Id_ExchangeLoss;
            set {
                if (_model.ARG_ACC_Id_ExchangeLoss != value) {
                    _model.ARG_ACC_Id_ExchangeLoss = value;
                    OnPropertyChanged(nameof(ARG_ACC_Id_ExchangeLoss));
                }
            }
        }
        public int ARG_Order {
            get => Order;
            set {
                if (Order != value) {
                    Order = value;
                    OnPropertyChanged(nameof(ARG_Order));
                }
            }
        }
        public string ARG_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(ARG_Name));
                }
            }
        }
        public string ARG_Descr {
            get => _model.ARG_Descr;
            set {
                if (_model.ARG_Descr != value) {
                    _model.ARG_Descr = value;
                    OnPropertyChanged(nameof(ARG_Descr));
                }
            }
        }
        public bool ARG_Active {
            get => Active;
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged(nameof(ARG_Active));
                }
            }
        }

        /// <summary>
        /// parentIds is ignored; only the office id and the requested id list reach the cache
        /// query.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetAccountsReceivableGroups(OFF_Id, ids);
        }

        /// <summary>
        /// The model's Id, Order, Name and IsActive map onto the base-backed ARG_Id, ARG_Order,
        /// ARG_Name and ARG_Active, and the other fields map by matching name. Because each
        /// assignment goes through a setter, reloading the same model raises no notifications, and
        /// only the fields that changed notify.
        /// </summary>
        public override void Load(Model.Cache.AccountsReceivableGroup model) {
            ARG_Id = model.Id;
            ARG_ACC_Id_Receivable = model.ARG_ACC_Id_Receivable;
            ARG_ACC_Id_Advance = model.ARG_ACC_Id_Advance;
            ARG_ACC_Id_Depreciation = model.ARG_ACC_Id_Depreciation;
            ARG_ACC_Id_Payable = model.ARG_ACC_Id_Payable;
            ARG_ACC_Id_BankFees = model.ARG_ACC_Id_BankFees;
            ARG_ACC_Id_ExchangeLoss = model.ARG_ACC_Id_ExchangeLoss;
            ARG_Order = model.Order;
            ARG_Name = model.Name;
            ARG_Descr = model.ARG_Descr;
            ARG_Active = model.IsActive;
        }

        /// <summary>
        /// Scans the entries returned for this office and this group's ARG_Id and takes the first
        /// whose ARE_IPT_Id equals IPT_Id. If one matches, its ARE_ACC_Id_Receivable is returned.
        /// If none matches, FirstOrDefault gives null, ?. carries the null through and ?? returns
        /// the group's own account. For example, with entries for IPT 3 and 5 and IPT_Id 4, the
        /// result is ARG_ACC_Id_Receivable. If two entries share an IPT id, only the first in list
        /// order counts.
        /// </summary>
        public int GetACC_Id_Receivable(int OFF_Id, int IPT_Id) {
            var ARE = Cache.AccountsReceivable.GetAll(OFF_Id, ARG_Id).FirstOrDefault(a => a.ARE_IPT_Id == IPT_Id);
            return ARE?.ARE_ACC_Id_Receivable ??  ARG_ACC_Id_Receivable;
        }
    }
}
