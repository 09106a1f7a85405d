using System;
using Quavozo.K2.Model;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// A cached record that can be picked in a list: it has a code, a default and an active flag,
    /// and a Type that tells data rows (Selectable) from the fixed header rows of ItemList.
    /// </summary>
    public abstract class SelectableItem : DataItem, ICacheItemInterface
    {
        [Flags]
        public enum Types
        {
            None = 0,
            Selectable = 1,
            Data = 2,
            HeaderNone = 4,
            HeaderDefault = 8,
            HeaderSelect = 16,
            HeaderAll = 32,
            HeaderAny = 64,
            BlankLine = 128,
            HeaderNoneNegativeId = 256,
            HeaderSelectNegativeId = 512,
            HeaderAnyNegativeId = 1024,
        }

        private Types _type = Types.Selectable;
        public Types Type
        {
            get { return _type; }
            set { if (_type != value) { _type = value; OnPropertyChanged("Type"); } }
        }

        private string _code;
        public string Code
        {
            get { return _code; }
            set { if (_code != value) { _code = value; OnPropertyChanged("Code"); } }
        }

        private int _order;
        public int Order
        {
            get { return _order; }
            set { if (_order != value) { _order = value; OnPropertyChanged("Order"); } }
        }

        private bool _default;
        public bool Default
        {
            get { return _default; }
            set { if (_default != value) { _default = value; OnPropertyChanged("Default"); } }
        }

        private bool _active = true;
        public bool Active
        {
            get { return _active; }
            set { if (_active != value) { _active = value; OnPropertyChanged("Active"); } }
        }

        /// <summary>
        /// The data type to load again when the item at this index of a pick list is chosen; null
        /// when none.
        /// </summary>
        public virtual RefreshDataMessage.DataTypes? GetSubDataForLoad(int index)
        {
            return null;
        }
    }
}
