/*
 * Holds one price row as a selectable cache item: three integer keys, a price, an included
 * quantity, three boolean flags and an active state. Each is exposed through a PAP_-prefixed
 * property that notifies only on a real change. PAP_Id and PAP_Active map to the base Id and
 * Active, and the rest sit in private fields. GetAll and GetSingle call the same _cache method and
 * differ only in the second argument: null for GetAll, the id for GetSingle. Load copies a DataRow
 * into the properties by column name.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceAddServicePrice : SelectableItem
    {
        private int _PAP_PAT_Id;

        private int _PAP_PLI_Id;

        private int _PAP_RPC_Id;

        private decimal _PAP_Price;

        private decimal _PAP_IncludedQuantity;

        private bool _PAP_NoFuelExtra;

        private bool _PAP_NoCurrencyExtra;

        private bool _PAP_ExemptFromDiscount;


        public int PAP_Id
        {
            get { return Id; }
            set
            {
                // The equality guard means a repeated load of the same row raises no PAP_Id
                // notification.
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("PAP_Id");
            }
        }

        public int PAP_PAT_Id
        {
            get { return _PAP_PAT_Id; }
            set
            {
                if (_PAP_PAT_Id == value)
                    return;
                _PAP_PAT_Id = value;
                OnPropertyChanged("PAP_PAT_Id");
            }
        }

        public int PAP_PLI_Id
        {
            get { return _PAP_PLI_Id; }
            set
            {
                if (_PAP_PLI_Id == value)
                    return;
                _PAP_PLI_Id = value;
                OnPropertyChanged("PAP_PLI_Id");
            }
        }

        public int PAP_RPC_Id
        {
            get { return _PAP_RPC_Id; }
            set
            {
                if (_PAP_RPC_Id == value)
                    return;
                _PAP_RPC_Id = value;
                OnPropertyChanged("PAP_RPC_Id");
            }
        }

        public decimal PAP_Price
        {
            get { return _PAP_Price; }
            set
            {
                // Decimal equality ignores trailing zeros, so 12.50 replacing 12.5 returns early
                // and the stored value stays 12.5.
                if (_PAP_Price == value)
                    return;
                _PAP_Price = value;
                OnPropertyChanged("PAP_Price");
            }
        }

        public decimal PAP_IncludedQuantity
        {
            get { return _PAP_IncludedQuantity; }
            set
            {
                if (_PAP_IncludedQuantity == value)
                    return;
                _PAP_IncludedQuantity = value;
                OnPropertyChanged("PAP_IncludedQuantity");
            }
        }

        public bool PAP_NoFuelExtra
        {
            get { return _PAP_NoFuelExtra; }
            set
            {
                if (_PAP_NoFuelExtra == value)
                    return;
                _PAP_NoFuelExtra = value;
                OnPropertyChanged("PAP_NoFuelExtra");
            }
        }

        public bool PAP_NoCurrencyExtra
        {
            get { return _PAP_NoCurrencyExtra; }
            set
            {
                if (_PAP_NoCurrencyExtra == value)
                    return;
                _PAP_NoCurrencyExtra = value;
                OnPropertyChanged("PAP_NoCurrencyExtra");
            }
        }

        public bool PAP_ExemptFromDiscount
        {
            get { return _PAP_ExemptFromDiscount; }
            set
            {
                if (_PAP_ExemptFromDiscount == value)
                    return;
                _PAP_ExemptFromDiscount = value;
                OnPropertyChanged("PAP_ExemptFromDiscount");
            }
        }

        public bool PAP_Active
        {
            // Backed by the base Active, so this flag and the base value are the same state, while
            // the notification is named PAP_Active.
            get { return Active; }
            set
            {
                if (Active == value)
                    return;
                Active = value;
                OnPropertyChanged("PAP_Active");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceAddServicePrices(OFF_Id,null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceAddServicePrices(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            // Each cast unboxes the column value, so a DBNull or a value of a different type
            // throws InvalidCastException and stops the load part way, with the earlier properties
            // already set.
            OFF_Id = (int)dr["OFF_Id"];
            PAP_Id = (int)dr["PAP_Id"];
            PAP_PAT_Id = (int)dr["PAP_PAT_Id"];
            PAP_PLI_Id = (int)dr["PAP_PLI_Id"];
            PAP_RPC_Id = (int)dr["PAP_RPC_Id"];
            PAP_Price = (decimal)dr["PAP_Price"];
            PAP_IncludedQuantity = (decimal)dr["PAP_IncludedQuantity"];
            PAP_NoFuelExtra = (bool)dr["PAP_NoFuelExtra"];
            PAP_NoCurrencyExtra = (bool)dr["PAP_NoCurrencyExtra"];
            PAP_ExemptFromDiscount = (bool)dr["PAP_ExemptFromDiscount"];
            // Active is assigned last, so listeners see PAP_Active change after all the other
            // values of the row.
            PAP_Active = (bool)dr["PAP_Active"];
        }
    }
}
