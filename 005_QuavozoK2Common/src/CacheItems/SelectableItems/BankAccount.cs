/*
 * Wraps a cached bank account record for data binding. Id, order, name and the default and active
 * flags live in members inherited from CacheItem, while the account link and the other-currency
 * flag are read from and written to the wrapped _model. Every setter stores the value and raises
 * OnPropertyChanged under its own property name only when the value differs. GetData fetches raw
 * rows from _cache for an office and a list of ids, and Load copies one fetched model into the
 * item through those setters.
 */
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class BankAccount : CacheItem<Model.Cache.BankAccount>
    {
        public int BAA_Id
        {
            get { return Id; }
            set
            {
                // Setting the same id again does nothing: there is no assignment and no
                // notification, so reloading unchanged data raises no events.
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("BAA_Id");
                }
            }
        }

        /// <summary>
        /// This value lives only on _model, not in an inherited member, so _model has to be set
        /// before this property is read or written.
        /// </summary>
        public int BAA_ACC_Id
        {
            get { return _model.BAA_ACC_Id; }
            set
            {
                if (_model.BAA_ACC_Id != value)
                {
                    _model.BAA_ACC_Id = value;
                    OnPropertyChanged("BAA_ACC_Id");
                }
            }
        }

        public int BAA_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("BAA_Order");
                }
            }
        }

        public string BAA_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("BAA_Name");
                }
            }
        }

        public bool BAA_OtherCurrency
        {
            get { return _model.BAA_OtherCurrency; }
            set
            {
                if (_model.BAA_OtherCurrency != value)
                {
                    _model.BAA_OtherCurrency = value;
                    OnPropertyChanged("BAA_OtherCurrency");
                }
            }
        }

        public bool BAA_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("BAA_Default");
                }
            }
        }

        public bool BAA_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("BAA_Active");
                }
            }
        }

        /// <summary>
        /// parentIds is not used: only the office and ids reach _cache.GetBankAccounts, so bank
        /// accounts are not narrowed by parent here.
        /// </summary>
        public override List<Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetBankAccounts(OFF_Id, ids);
        }

        /// <summary>
        /// Assigns through the BAA_ setters rather than the backing members, so each field whose
        /// value changes raises its notification. OFF_Id is assigned first and directly. The
        /// model's IsDefault and IsActive feed BAA_Default and BAA_Active.
        /// </summary>
        public override void Load(Model.Cache.BankAccount model)
        {
            OFF_Id = model.OFF_Id;
            BAA_Id = model.Id;
            BAA_ACC_Id = model.BAA_ACC_Id;
            BAA_Order = model.Order;
            BAA_Name = model.Name;
            BAA_OtherCurrency = model.BAA_OtherCurrency;
            BAA_Default = model.IsDefault;
            BAA_Active = model.IsActive;
        }
    }
}
