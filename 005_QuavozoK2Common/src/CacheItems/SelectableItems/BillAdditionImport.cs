/*
 * Wraps a cached bill addition import definition as a bindable item. It holds two optional related
 * ids, an order, a name, several text settings such as encoding, template, separators, qualifier,
 * terminator and selector pattern, and flags for skipping the first row and multiline input.
 * GetData fetches definitions of an office by id, and Load copies one model into every property.
 * The item only stores and exposes these values; nothing here parses input or checks them.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    public class BillAdditionImport : CacheItem<Model.Cache.BillAdditionImport> {
        /// <summary>
        /// Each property writes through only on change and raises OnPropertyChanged with its BAI_
        /// name, so a reload of identical data is silent.
        /// </summary>
        public int BAI_Id {
            get => Id;
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged(nameof(BAI_Id));
                }
            }
        }
        /// <summary>
        /// Both related ids are int?, and the lifted != treats null to null as unchanged but null
        /// to a number as a change. BAI_BAF_Id behaves the same way.
        /// </summary>
        public int? BAI_BAT_Id {
            get => _model.BAI_BAT_Id;
            set {
                if (_model.BAI_BAT_Id != value) {
                    _model.BAI_BAT_Id = value;
                    OnPropertyChanged(nameof(BAI_BAT_Id));
                }
            }
        }
        public int? BAI_BAF_Id {
            get => _model.BAI_BAF_Id;
            set {
                if (_model.BAI_BAF_Id != value) {
                    _model.BAI_BAF_Id = value;
                    OnPropertyChanged(nameof(BAI_BAF_Id));
                }
            }
        }
        public int BAI_Order {
            get => Order;
            set {
                if (Order != value) {
                    Order = value;
                    OnPropertyChanged(nameof(BAI_Order));
                }
            }
        }
        public string BAI_Name {
            get => Name;
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged(nameof(BAI_Name));
                }
            }
        }
        /// <summary>
        /// The text settings from here to BAI_SelectorPattern are stored verbatim on _model.
        /// Equality is by string content, and null differs from an empty string, so switching
        /// between them notifies.
        /// </summary>
        public string BAI_Encoding {
            get => _model.BAI_Encoding;
            set {
                if (_model.BAI_Encoding != value) {
                    _model.BAI_Encoding = value;
                    OnPropertyChanged(nameof(BAI_Encoding));
                }
            }
        }
        public string BAI_TransformTemplate {
            get => _model.BAI_TransformTemplate;
            set {
                if (_model.BAI_TransformTemplate != value) {
                    _model.BAI_TransformTemplate = value;
                    OnPropertyChanged(nameof(BAI_TransformTemplate));
                }
            }
        }
        public string BAI_RowSeparator {
            get => _model.BAI_RowSeparator;
            set {
                if (_model.BAI_RowSeparator != value) {
                    _model.BAI_RowSeparator = value;
                    OnPropertyChanged(nameof(BAI_RowSeparator));
                }
            }
        }
        public string BAI_FieldSeparator {
            get => _model.BAI_FieldSeparator;
            set {
                if (_model.BAI_FieldSeparator != value) {
                    _model.BAI_FieldSeparator = value;
                    OnPropertyChanged(nameof(BAI_FieldSeparator));
                }
            }
        }
        public string BAI_TextQualifier {
            get => _model.BAI_TextQualifier;
            set {
                if (_model.BAI_TextQualifier != value) {
                    _model.BAI_TextQualifier = value;
                    OnPropertyChanged(nameof(BAI_TextQualifier));
                }
            }
        }
        public string BAI_DataTerminator {
            get => _model.BAI_DataTerminator;
            set {
                if (_model.BAI_DataTerminator != value) {
                    _model.BAI_DataTerminator = value;
                    OnPropertyChanged(nameof(BAI_DataTerminator));
                }
            }
        }
        public string BAI_SelectorPattern {
            get => _model.BAI_SelectorPattern;
            set {
                if (_model.BAI_SelectorPattern != value) {
                    _model.BAI_SelectorPattern = value;
                    OnPropertyChanged(nameof(BAI_SelectorPattern));
                }
            }
        }
        /// <summary>
        /// BAI_SkipFirstRow and BAI_Multiline are plain flags on _model, unlike BAI_Active, which
        /// is backed by the base Active.
        /// </summary>
        public bool BAI_SkipFirstRow {
            get => _model.BAI_SkipFirstRow;
            set {
                if (_model.BAI_SkipFirstRow != value) {
                    _model.BAI_SkipFirstRow = value;
                    OnPropertyChanged(nameof(BAI_SkipFirstRow));
                }
            }
        }
        public bool BAI_Multiline {
            get => _model.BAI_Multiline;
            set {
                if (_model.BAI_Multiline != value) {
                    _model.BAI_Multiline = value;
                    OnPropertyChanged(nameof(BAI_Multiline));
                }
            }
        }
        public bool BAI_Active {
            get => Active;
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged(nameof(BAI_Active));
                }
            }
        }

        /// <summary>
        /// parentIds is unused; only the office id and the id filter reach _cache.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetBillAdditionImports(OFF_Id, ids);
        }

        /// <summary>
        /// Assigns OFF_Id directly, then every field through its notifying setter. Id, Order, Name
        /// and IsActive come from the model's generic members, and the rest match by name.
        /// </summary>
        public override void Load(Model.Cache.BillAdditionImport model) {
            OFF_Id = model.OFF_Id;
            BAI_Id = model.Id;
            BAI_BAT_Id = model.BAI_BAT_Id;
            BAI_BAF_Id = model.BAI_BAF_Id;
            BAI_Order = model.Order;
            BAI_Name = model.Name;
            BAI_Encoding = model.BAI_Encoding;
            BAI_TransformTemplate = model.BAI_TransformTemplate;
            BAI_RowSeparator = model.BAI_RowSeparator;
            BAI_FieldSeparator = model.BAI_FieldSeparator;
            BAI_TextQualifier = model.BAI_TextQualifier;
            BAI_DataTerminator = model.BAI_DataTerminator;
            BAI_SelectorPattern = model.BAI_SelectorPattern;
            BAI_SkipFirstRow = model.BAI_SkipFirstRow;
            BAI_Multiline = model.BAI_Multiline;
            BAI_Active = model.IsActive;
        }
    }
}
