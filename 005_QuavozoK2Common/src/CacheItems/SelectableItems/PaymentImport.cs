/*
 * Wraps a payment-import definition as a bindable cache item. The id, name, order and active flag
 * map onto base members. The importer and format links, currency, encoding, template, separators,
 * qualifier, terminator, selector pattern and two flags are kept on _model. Each setter writes and
 * notifies only when the value changes. GetData asks the cache for the office's imports by ids,
 * and Load copies a fetched model into the item through the setters.
 */
using System.Collections.Generic;


using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;

using Quavozo.K2.Model.Cache;
using PaymentImportModel = Quavozo.K2.Model.Cache.PaymentImport;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PaymentImport : CacheItem<PaymentImportModel>
    {
        public int PAI_Id 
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
                    OnPropertyChanged(nameof(PAI_Id)); 
                } 
            } 
        }

        /// <summary>
        /// A link stored as a non-nullable int, unlike the format and currency links below.
        /// </summary>
        public int PAI_PIM_Id 
        { 
            get 
            { 
                return _model.PAI_PIM_Id; 
            } 

            set 
            { 
                if (_model.PAI_PIM_Id != value) 
                { 
                    _model.PAI_PIM_Id = value; 
                    OnPropertyChanged(nameof(PAI_PIM_Id)); 
                } 
            } 
        }

        /// <summary>
        /// Nullable, so an import can be left without a format. The lifted comparison treats null
        /// and any number as different: going from null to 4 raises PAI_PAF_Id, while null to null
        /// raises nothing.
        /// </summary>
        public int? PAI_PAF_Id 
        { 
            get 
            { 
                return _model.PAI_PAF_Id; 
            } 

            set 
            { 
                if (_model.PAI_PAF_Id != value) 
                { 
                    _model.PAI_PAF_Id = value; 
                    OnPropertyChanged(nameof(PAI_PAF_Id)); 
                } 
            } 
        }

        /// <summary>
        /// Same nullable rule as the format link: an absent currency is null, not zero.
        /// </summary>
        public int? PAI_CUR_Id 
        { 
            get 
            { 
                return _model.PAI_CUR_Id; 
            } 

            set 
            { 
                if (_model.PAI_CUR_Id != value) 
                { 
                    _model.PAI_CUR_Id = value; 
                    OnPropertyChanged(nameof(PAI_CUR_Id)); 
                } 
            } 
        }

        /// <summary>
        /// Order comes from the base item and is loaded from model.Order, not from a PAI_ field of
        /// the model.
        /// </summary>
        public int PAI_Order 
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
                    OnPropertyChanged(nameof(PAI_Order)); 
                } 
            } 
        }

        public string PAI_Name 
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
                    OnPropertyChanged(nameof(PAI_Name)); 
                } 
            } 
        }

        /// <summary>
        /// The text settings from here on are stored and compared exactly as given, with no
        /// trimming, escaping or validation here. An empty value and a null one are distinct, and
        /// switching between them raises a notification.
        /// </summary>
        public string PAI_Encoding 
        { 
            get 
            { 
                return _model.PAI_Encoding; 
            } 

            set 
            { 
                if (_model.PAI_Encoding != value) 
                { 
                    _model.PAI_Encoding = value; 
                    OnPropertyChanged(nameof(PAI_Encoding)); 
                } 
            } 
        }

        public string PAI_TransformTemplate 
        { 
            get 
            { 
                return _model.PAI_TransformTemplate; 
            } 

            set 
            { 
                if (_model.PAI_TransformTemplate != value) 
                { 
                    _model.PAI_TransformTemplate = value; 
                    OnPropertyChanged(nameof(PAI_TransformTemplate)); 
                } 
            } 
        }

        /// <summary>
        /// The separators, qualifier and terminator are plain strings, so any of them may be longer
        /// than one character. Nothing in this class limits their length or content.
        /// </summary>
        public string PAI_RowSeparator 
        { 
            get 
            { 
                return _model.PAI_RowSeparator; 
            } 

            set 
            { 
                if (_model.PAI_RowSeparator != value) 
                { 
                    _model.PAI_RowSeparator = value; 
                    OnPropertyChanged(nameof(PAI_RowSeparator)); 
                } 
            } 
        }

        public string PAI_FieldSeparator 
        { 
            get 
            { 
                return _model.PAI_FieldSeparator; 
            } 

            set 
            { 
                if (_model.PAI_FieldSeparator != value) 
                { 
                    _model.PAI_FieldSeparator = value; 
                    OnPropertyChanged(nameof(PAI_FieldSeparator)); 
                } 
            } 
        }

        public string PAI_TextQualifier 
        { 
            get 
            { 
                return _model.PAI_TextQualifier; 
            } 

            set 
            { 
                if (_model.PAI_TextQualifier != value) 
                { 
                    _model.PAI_TextQualifier = value; 
                    OnPropertyChanged(nameof(PAI_TextQualifier)); 
                } 
            } 
        }

        public string PAI_DataTerminator 
        { 
            get 
            { 
                return _model.PAI_DataTerminator; 
            } 

            set 
            { 
                if (_model.PAI_DataTerminator != value) 
                { 
                    _model.PAI_DataTerminator = value; 
                    OnPropertyChanged(nameof(PAI_DataTerminator)); 
                } 
            } 
        }

        public string PAI_SelectorPattern 
        { 
            get 
            { 
                return _model.PAI_SelectorPattern; 
            } 

            set 
            { 
                if (_model.PAI_SelectorPattern != value) 
                { 
                    _model.PAI_SelectorPattern = value; 
                    OnPropertyChanged(nameof(PAI_SelectorPattern)); 
                } 
            } 
        }

        /// <summary>
        /// Both flags are kept on _model next to the text settings and follow the same
        /// notify-on-change rule.
        /// </summary>
        public bool PAI_SkipFirstRow 
        { 
            get 
            { 
                return _model.PAI_SkipFirstRow; 
            } 

            set 
            { 
                if (_model.PAI_SkipFirstRow != value) 
                { 
                    _model.PAI_SkipFirstRow = value; 
                    OnPropertyChanged(nameof(PAI_SkipFirstRow)); 
                }
                } 
        }

        public bool PAI_Multiline 
        { 
            get 
            { 
                return _model.PAI_Multiline; 
            } 

            set 
            { 
                if (_model.PAI_Multiline != value) 
                { 
                    _model.PAI_Multiline = value; 
                    OnPropertyChanged(nameof(PAI_Multiline)); 
                } 
            } 
        }

        public bool PAI_Active 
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
                    OnPropertyChanged(nameof(PAI_Active)); 
                }
            }
        }

        /// <summary>
        /// Forwards OFF_Id and ids but not parentIds, so the result depends only on the office and
        /// the requested ids.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPaymentImports(OFF_Id, ids);
        }

        /// <summary>
        /// OFF_Id goes first and directly. The rest are assigned through the setters, so each value
        /// that differs from the current one raises its event, in the listed order.
        /// </summary>
        public override void Load(PaymentImportModel model)
        {
            OFF_Id = model.OFF_Id;

            PAI_Id = model.Id;
            PAI_PIM_Id = model.PAI_PIM_Id;
            // Both nullable links are copied as they are, so a model with no format or currency
            // leaves them null here.
            PAI_PAF_Id = model.PAI_PAF_Id;
            PAI_CUR_Id = model.PAI_CUR_Id;
            PAI_Order = model.Order;
            PAI_Name = model.Name;
            PAI_Encoding = model.PAI_Encoding;
            PAI_TransformTemplate = model.PAI_TransformTemplate;
            PAI_RowSeparator = model.PAI_RowSeparator;
            PAI_FieldSeparator = model.PAI_FieldSeparator;
            PAI_TextQualifier = model.PAI_TextQualifier;
            PAI_DataTerminator = model.PAI_DataTerminator;
            PAI_SelectorPattern = model.PAI_SelectorPattern;
            PAI_SkipFirstRow = model.PAI_SkipFirstRow;
            PAI_Multiline = model.PAI_Multiline;
            // The model's IsActive maps onto the base Active flag.
            PAI_Active = model.IsActive;
        }
    }
}
