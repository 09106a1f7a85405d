/*
 * Holds one accounting rule record as a SelectableItem whose public properties each raise
 * OnPropertyChanged, under the property's own name, only when an assignment actually changes the
 * stored value. Four properties (ACR_Id, ACR_Order, ACR_Name, ACR_Active) have no fields in this
 * class and store their values in inherited members; all the others keep their own backing fields,
 * and nearly all of those are nullable integers grouped into Accounting Config, Accounting Value
 * and Criteria regions. Load fills every property from one DataRow by column name. GetAll and
 * GetSingle fetch DataSets for a given OFF_Id from DataItem._cache, and ToString builds a short
 * text label from the name and two ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using Quavozo.K2.Common;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// Derives from SelectableItem and overrides its Load, GetAll, GetSingle and ToString. The
    /// class itself has no constructor and no logic beyond property change checks, row loading and
    /// label formatting.
    /// </summary>
    public class AccountingRule : SelectableItem
    {
        /// <summary>
        /// Exposes the inherited Id under the ACR_ prefix without a field of its own. Code that
        /// writes Id directly skips this setter, so no "ACR_Id" notification is raised for that
        /// write.
        /// </summary>
        public int ACR_Id
        {
            get { return this.Id; }
            set
            {
                // Each setter in this class compares before storing. Assigning 5 when the value is
                // already 5 leaves state untouched and raises no event. Load depends on this, so
                // reloading an unchanged row raises nothing for the fields it leaves as they were.
                if (this.Id != value)
                {
                    this.Id = value;
                    // The string passed to OnPropertyChanged must match the property's name
                    // exactly. Listeners match on this text, so renaming a property without
                    // updating its string sends notifications under a name that no longer exists.
                    OnPropertyChanged("ACR_Id");
                }
            }
        }

        /// <summary>
        /// Wraps the inherited Order. Load fills it from the ACR_Order column with a direct cast,
        /// so a row must always carry a value there.
        /// </summary>
        public int ACR_Order
        {
            get { return this.Order; }
            set
            {
                if (this.Order != value)
                {
                    this.Order = value;
                    OnPropertyChanged("ACR_Order");
                }
            }
        }

        /// <summary>
        /// Wraps the inherited Name. ToString reads ACR_Name.Length, so this property must never
        /// hold null while ToString can be called.
        /// </summary>
        public String ACR_Name
        {
            get { return this.Name; }
            set
            {
                // With string operands, != compares contents rather than references. Assigning a
                // different instance that holds the same text raises nothing, while changing null
                // to "" counts as a change and raises a notification.
                if (this.Name != value)
                {
                    this.Name = value;
                    OnPropertyChanged("ACR_Name");
                }
            }
        }

        /// <summary>
        /// Wraps the inherited Active flag. Load fills it from ACR_Active through a direct Boolean
        /// cast.
        /// </summary>
        public bool ACR_Active
        {
            get { return this.Active; }
            set
            {
                if (this.Active != value)
                {
                    this.Active = value;
                    OnPropertyChanged("ACR_Active");
                }
            }
        }

        /// <summary>
        /// The first field this class owns rather than inherits. Being a non-nullable int, it reads
        /// 0 until Load or a setter assigns it.
        /// </summary>
        private int _ACR_ART_Id;
        /// <summary>
        /// The only ACR_ property with its own field that is a plain int. Load unboxes its column
        /// directly and ToString always prints it, even when it is 0.
        /// </summary>
        public int ACR_ART_Id
        {
            get { return this._ACR_ART_Id; }
            set
            {
                if (this._ACR_ART_Id != value)
                {
                    this._ACR_ART_Id = value;
                    OnPropertyChanged("ACR_ART_Id");
                }
            }
        }

        /// <summary>
        /// Nullable backing fields like this start as null, so before Load every optional id reads
        /// as "no value".
        /// </summary>
        private int? _ACR_PAE_Id;
        public int? ACR_PAE_Id
        {
            get { return this._ACR_PAE_Id; }
            set
            {
                // The lifted != on int? treats null and null as equal and treats null and any
                // number as different. Clearing an already-null value raises nothing, while going
                // from 7 to null or from null to 7 raises "ACR_PAE_Id". ToString prints this
                // value, showing null as 0.
                if (this._ACR_PAE_Id != value)
                {
                    this._ACR_PAE_Id = value;
                    OnPropertyChanged("ACR_PAE_Id");
                }
            }
        }

        /// <summary>
        /// Same nullable pattern as ACR_PAE_Id. Nothing else in this class reads the value; Load
        /// only writes it.
        /// </summary>
        private int? _ACR_ASC_Id;
        public int? ACR_ASC_Id
        {
            get { return this._ACR_ASC_Id; }
            set
            {
                if (this._ACR_ASC_Id != value)
                {
                    this._ACR_ASC_Id = value;
                    OnPropertyChanged("ACR_ASC_Id");
                }
            }
        }

        #region Accounting Config

        /// <summary>
        /// The Accounting Config region holds 16 nullable ids: four ACR_PAG_Id_ values (Delivery,
        /// FuelExtra, CurrencyExtra, Diff), ACR_ACC_Id_DirectExpense, three ACR_PAG_Id_ values
        /// ending in Cost, and two sets of four ACR_ACC_Id_ values, the Internal set and the
        /// InternalReverse set. Each follows the same compare-then-notify setter, and each is read
        /// from the column of the same name in Load.
        /// </summary>
        private int? _ACR_PAG_Id_Delivery;
        public int? ACR_PAG_Id_Delivery
        {
            get { return this._ACR_PAG_Id_Delivery; }
            set
            {
                if (this._ACR_PAG_Id_Delivery != value)
                {
                    this._ACR_PAG_Id_Delivery = value;
                    OnPropertyChanged("ACR_PAG_Id_Delivery");
                }
            }
        }

        /// <summary>
        /// Second of the four base ACR_PAG_Id_ entries. Its Cost counterpart is
        /// ACR_PAG_Id_FuelExtraCost further down.
        /// </summary>
        private int? _ACR_PAG_Id_FuelExtra;
        public int? ACR_PAG_Id_FuelExtra
        {
            get { return this._ACR_PAG_Id_FuelExtra; }
            set
            {
                if (this._ACR_PAG_Id_FuelExtra != value)
                {
                    this._ACR_PAG_Id_FuelExtra = value;
                    OnPropertyChanged("ACR_PAG_Id_FuelExtra");
                }
            }
        }

        private int? _ACR_PAG_Id_CurrencyExtra;
        public int? ACR_PAG_Id_CurrencyExtra
        {
            get { return this._ACR_PAG_Id_CurrencyExtra; }
            set
            {
                if (this._ACR_PAG_Id_CurrencyExtra != value)
                {
                    this._ACR_PAG_Id_CurrencyExtra = value;
                    OnPropertyChanged("ACR_PAG_Id_CurrencyExtra");
                }
            }
        }

        /// <summary>
        /// Last of the base ACR_PAG_Id_ entries. Of the ACR_PAG_Id_ properties ending in Cost, none
        /// is based on Diff.
        /// </summary>
        private int? _ACR_PAG_Id_Diff;
        public int? ACR_PAG_Id_Diff
        {
            get { return this._ACR_PAG_Id_Diff; }
            set
            {
                if (this._ACR_PAG_Id_Diff != value)
                {
                    this._ACR_PAG_Id_Diff = value;
                    OnPropertyChanged("ACR_PAG_Id_Diff");
                }
            }
        }

        /// <summary>
        /// The only ACR_ACC_Id_ property in this region without an Internal or InternalReverse
        /// suffix. It sits between the two ACR_PAG_Id_ groups, and Load reads it in that same
        /// position.
        /// </summary>
        private int? _ACR_ACC_Id_DirectExpense;
        public int? ACR_ACC_Id_DirectExpense
        {
            get { return this._ACR_ACC_Id_DirectExpense; }
            set
            {
                if (this._ACR_ACC_Id_DirectExpense != value)
                {
                    this._ACR_ACC_Id_DirectExpense = value;
                    OnPropertyChanged("ACR_ACC_Id_DirectExpense");
                }
            }
        }

        /// <summary>
        /// Starts the three ACR_PAG_Id_ values ending in Cost, which parallel Delivery, FuelExtra
        /// and CurrencyExtra above.
        /// </summary>
        private int? _ACR_PAG_Id_DeliveryCost;
        public int? ACR_PAG_Id_DeliveryCost
        {
            get { return this._ACR_PAG_Id_DeliveryCost; }
            set
            {
                if (this._ACR_PAG_Id_DeliveryCost != value)
                {
                    this._ACR_PAG_Id_DeliveryCost = value;
                    OnPropertyChanged("ACR_PAG_Id_DeliveryCost");
                }
            }
        }

        private int? _ACR_PAG_Id_FuelExtraCost;
        public int? ACR_PAG_Id_FuelExtraCost
        {
            get { return this._ACR_PAG_Id_FuelExtraCost; }
            set
            {
                if (this._ACR_PAG_Id_FuelExtraCost != value)
                {
                    this._ACR_PAG_Id_FuelExtraCost = value;
                    OnPropertyChanged("ACR_PAG_Id_FuelExtraCost");
                }
            }
        }

        private int? _ACR_PAG_Id_CurrencyExtraCost;
        public int? ACR_PAG_Id_CurrencyExtraCost
        {
            get { return this._ACR_PAG_Id_CurrencyExtraCost; }
            set
            {
                if (this._ACR_PAG_Id_CurrencyExtraCost != value)
                {
                    this._ACR_PAG_Id_CurrencyExtraCost = value;
                    OnPropertyChanged("ACR_PAG_Id_CurrencyExtraCost");
                }
            }
        }

        /// <summary>
        /// Starts the four Internal ACR_ACC_Id_ values: Delivery, FuelExtra, CurrencyExtra and
        /// Diff, in the same order as the base ACR_PAG_Id_ group.
        /// </summary>
        private int? _ACR_ACC_Id_DeliveryInternal;
        public int? ACR_ACC_Id_DeliveryInternal
        {
            get { return this._ACR_ACC_Id_DeliveryInternal; }
            set
            {
                if (this._ACR_ACC_Id_DeliveryInternal != value)
                {
                    this._ACR_ACC_Id_DeliveryInternal = value;
                    OnPropertyChanged("ACR_ACC_Id_DeliveryInternal");
                }
            }
        }

        private int? _ACR_ACC_Id_FuelExtraInternal;
        public int? ACR_ACC_Id_FuelExtraInternal
        {
            get { return this._ACR_ACC_Id_FuelExtraInternal; }
            set
            {
                if (this._ACR_ACC_Id_FuelExtraInternal != value)
                {
                    this._ACR_ACC_Id_FuelExtraInternal = value;
                    OnPropertyChanged("ACR_ACC_Id_FuelExtraInternal");
                }
            }
        }

        private int? _ACR_ACC_Id_CurrencyExtraInternal;
        public int? ACR_ACC_Id_CurrencyExtraInternal
        {
            get { return this._ACR_ACC_Id_CurrencyExtraInternal; }
            set
            {
                if (this._ACR_ACC_Id_CurrencyExtraInternal != value)
                {
                    this._ACR_ACC_Id_CurrencyExtraInternal = value;
                    OnPropertyChanged("ACR_ACC_Id_CurrencyExtraInternal");
                }
            }
        }

        /// <summary>
        /// Completes the Internal set. Its InternalReverse counterpart,
        /// ACR_ACC_Id_DiffInternalReverse, closes the region.
        /// </summary>
        private int? _ACR_ACC_Id_DiffInternal;
        public int? ACR_ACC_Id_DiffInternal
        {
            get { return this._ACR_ACC_Id_DiffInternal; }
            set
            {
                if (this._ACR_ACC_Id_DiffInternal != value)
                {
                    this._ACR_ACC_Id_DiffInternal = value;
                    OnPropertyChanged("ACR_ACC_Id_DiffInternal");
                }
            }
        }

        /// <summary>
        /// Starts the four InternalReverse values. Each one mirrors an Internal property above
        /// under the same prefix and stem, so a change to one set usually means a matching change
        /// to the other.
        /// </summary>
        private int? _ACR_ACC_Id_DeliveryInternalReverse;
        public int? ACR_ACC_Id_DeliveryInternalReverse
        {
            get { return this._ACR_ACC_Id_DeliveryInternalReverse; }
            set
            {
                if (this._ACR_ACC_Id_DeliveryInternalReverse != value)
                {
                    this._ACR_ACC_Id_DeliveryInternalReverse = value;
                    OnPropertyChanged("ACR_ACC_Id_DeliveryInternalReverse");
                }
            }
        }

        private int? _ACR_ACC_Id_FuelExtraInternalReverse;
        public int? ACR_ACC_Id_FuelExtraInternalReverse
        {
            get { return this._ACR_ACC_Id_FuelExtraInternalReverse; }
            set
            {
                if (this._ACR_ACC_Id_FuelExtraInternalReverse != value)
                {
                    this._ACR_ACC_Id_FuelExtraInternalReverse = value;
                    OnPropertyChanged("ACR_ACC_Id_FuelExtraInternalReverse");
                }
            }
        }

        private int? _ACR_ACC_Id_CurrencyExtraInternalReverse;
        public int? ACR_ACC_Id_CurrencyExtraInternalReverse
        {
            get { return this._ACR_ACC_Id_CurrencyExtraInternalReverse; }
            set
            {
                if (this._ACR_ACC_Id_CurrencyExtraInternalReverse != value)
                {
                    this._ACR_ACC_Id_CurrencyExtraInternalReverse = value;
                    OnPropertyChanged("ACR_ACC_Id_CurrencyExtraInternalReverse");
                }
            }
        }

        /// <summary>
        /// Last property of the Accounting Config region. Load reads it immediately before the
        /// ACR_EU values.
        /// </summary>
        private int? _ACR_ACC_Id_DiffInternalReverse;
        public int? ACR_ACC_Id_DiffInternalReverse
        {
            get { return this._ACR_ACC_Id_DiffInternalReverse; }
            set
            {
                if (this._ACR_ACC_Id_DiffInternalReverse != value)
                {
                    this._ACR_ACC_Id_DiffInternalReverse = value;
                    OnPropertyChanged("ACR_ACC_Id_DiffInternalReverse");
                }
            }
        }

        #endregion

        #region Accounting Value

        /// <summary>
        /// The Accounting Value region holds 20 nullable ids. Five numbered slots, ACR_EU1 to
        /// ACR_EU5, each come in four variants: plain _Id, _IdCost, _IdInternal and
        /// _IdInternalReverse. Slot numbers carry no logic in this class; each property is
        /// independent and is loaded from the column named after it.
        /// </summary>
        private int? _ACR_EU1_Id;
        public int? ACR_EU1_Id
        {
            get { return this._ACR_EU1_Id; }
            set
            {
                if (this._ACR_EU1_Id != value)
                {
                    this._ACR_EU1_Id = value;
                    OnPropertyChanged("ACR_EU1_Id");
                }
            }
        }

        private int? _ACR_EU2_Id;
        public int? ACR_EU2_Id
        {
            get { return this._ACR_EU2_Id; }
            set
            {
                if (this._ACR_EU2_Id != value)
                {
                    this._ACR_EU2_Id = value;
                    OnPropertyChanged("ACR_EU2_Id");
                }
            }
        }

        private int? _ACR_EU3_Id;
        public int? ACR_EU3_Id
        {
            get { return this._ACR_EU3_Id; }
            set
            {
                if (this._ACR_EU3_Id != value)
                {
                    this._ACR_EU3_Id = value;
                    OnPropertyChanged("ACR_EU3_Id");
                }
            }
        }

        private int? _ACR_EU4_Id;
        public int? ACR_EU4_Id
        {
            get { return this._ACR_EU4_Id; }
            set
            {
                if (this._ACR_EU4_Id != value)
                {
                    this._ACR_EU4_Id = value;
                    OnPropertyChanged("ACR_EU4_Id");
                }
            }
        }

        /// <summary>
        /// Fifth and last of the plain slots. After it, the numbering restarts at 1 for the Cost
        /// variant.
        /// </summary>
        private int? _ACR_EU5_Id;
        public int? ACR_EU5_Id
        {
            get { return this._ACR_EU5_Id; }
            set
            {
                if (this._ACR_EU5_Id != value)
                {
                    this._ACR_EU5_Id = value;
                    OnPropertyChanged("ACR_EU5_Id");
                }
            }
        }

        /// <summary>
        /// Starts the five _IdCost variants. The suffix follows _Id here, whereas the Config region
        /// places Cost at the end of the name, so column names must be copied exactly.
        /// </summary>
        private int? _ACR_EU1_IdCost;
        public int? ACR_EU1_IdCost
        {
            get { return this._ACR_EU1_IdCost; }
            set
            {
                if (this._ACR_EU1_IdCost != value)
                {
                    this._ACR_EU1_IdCost = value;
                    OnPropertyChanged("ACR_EU1_IdCost");
                }
            }
        }

        private int? _ACR_EU2_IdCost;
        public int? ACR_EU2_IdCost
        {
            get { return this._ACR_EU2_IdCost; }
            set
            {
                if (this._ACR_EU2_IdCost != value)
                {
                    this._ACR_EU2_IdCost = value;
                    OnPropertyChanged("ACR_EU2_IdCost");
                }
            }
        }

        private int? _ACR_EU3_IdCost;
        public int? ACR_EU3_IdCost
        {
            get { return this._ACR_EU3_IdCost; }
            set
            {
                if (this._ACR_EU3_IdCost != value)
                {
                    this._ACR_EU3_IdCost = value;
                    OnPropertyChanged("ACR_EU3_IdCost");
                }
            }
        }

        private int? _ACR_EU4_IdCost;
        public int? ACR_EU4_IdCost
        {
            get { return this._ACR_EU4_IdCost; }
            set
            {
                if (this._ACR_EU4_IdCost != value)
                {
                    this._ACR_EU4_IdCost = value;
                    OnPropertyChanged("ACR_EU4_IdCost");
                }
            }
        }

        private int? _ACR_EU5_IdCost;
        public int? ACR_EU5_IdCost
        {
            get { return this._ACR_EU5_IdCost; }
            set
            {
                if (this._ACR_EU5_IdCost != value)
                {
                    this._ACR_EU5_IdCost = value;
                    OnPropertyChanged("ACR_EU5_IdCost");
                }
            }
        }

        /// <summary>
        /// Starts the five _IdInternal variants, loaded in slot order after the Cost variants.
        /// </summary>
        private int? _ACR_EU1_IdInternal;
        public int? ACR_EU1_IdInternal
        {
            get { return this._ACR_EU1_IdInternal; }
            set
            {
                if (this._ACR_EU1_IdInternal != value)
                {
                    this._ACR_EU1_IdInternal = value;
                    OnPropertyChanged("ACR_EU1_IdInternal");
                }
            }
        }

        private int? _ACR_EU2_IdInternal;
        public int? ACR_EU2_IdInternal
        {
            get { return this._ACR_EU2_IdInternal; }
            set
            {
                if (this._ACR_EU2_IdInternal != value)
                {
                    this._ACR_EU2_IdInternal = value;
                    OnPropertyChanged("ACR_EU2_IdInternal");
                }
            }
        }

        private int? _ACR_EU3_IdInternal;
        public int? ACR_EU3_IdInternal
        {
            get { return this._ACR_EU3_IdInternal; }
            set
            {
                if (this._ACR_EU3_IdInternal != value)
                {
                    this._ACR_EU3_IdInternal = value;
                    OnPropertyChanged("ACR_EU3_IdInternal");
                }
            }
        }

        private int? _ACR_EU4_IdInternal;
        public int? ACR_EU4_IdInternal
        {
            get { return this._ACR_EU4_IdInternal; }
            set
            {
                if (this._ACR_EU4_IdInternal != value)
                {
                    this._ACR_EU4_IdInternal = value;
                    OnPropertyChanged("ACR_EU4_IdInternal");
                }
            }
        }

        private int? _ACR_EU5_IdInternal;
        public int? ACR_EU5_IdInternal
        {
            get { return this._ACR_EU5_IdInternal; }
            set
            {
                if (this._ACR_EU5_IdInternal != value)
                {
                    this._ACR_EU5_IdInternal = value;
                    OnPropertyChanged("ACR_EU5_IdInternal");
                }
            }
        }

        /// <summary>
        /// Starts the five _IdInternalReverse variants. These are the final Accounting Value
        /// columns that Load reads.
        /// </summary>
        private int? _ACR_EU1_IdInternalReverse;
        public int? ACR_EU1_IdInternalReverse
        {
            get { return this._ACR_EU1_IdInternalReverse; }
            set
            {
                if (this._ACR_EU1_IdInternalReverse != value)
                {
                    this._ACR_EU1_IdInternalReverse = value;
                    OnPropertyChanged("ACR_EU1_IdInternalReverse");
                }
            }
        }

        private int? _ACR_EU2_IdInternalReverse;
        public int? ACR_EU2_IdInternalReverse
        {
            get { return this._ACR_EU2_IdInternalReverse; }
            set
            {
                if (this._ACR_EU2_IdInternalReverse != value)
                {
                    this._ACR_EU2_IdInternalReverse = value;
                    OnPropertyChanged("ACR_EU2_IdInternalReverse");
                }
            }
        }

        private int? _ACR_EU3_IdInternalReverse;
        public int? ACR_EU3_IdInternalReverse
        {
            get { return this._ACR_EU3_IdInternalReverse; }
            set
            {
                if (this._ACR_EU3_IdInternalReverse != value)
                {
                    this._ACR_EU3_IdInternalReverse = value;
                    OnPropertyChanged("ACR_EU3_IdInternalReverse");
                }
            }
        }

        private int? _ACR_EU4_IdInternalReverse;
        public int? ACR_EU4_IdInternalReverse
        {
            get { return this._ACR_EU4_IdInternalReverse; }
            set
            {
                if (this._ACR_EU4_IdInternalReverse != value)
                {
                    this._ACR_EU4_IdInternalReverse = value;
                    OnPropertyChanged("ACR_EU4_IdInternalReverse");
                }
            }
        }

        /// <summary>
        /// Last property of the Accounting Value region.
        /// </summary>
        private int? _ACR_EU5_IdInternalReverse;
        public int? ACR_EU5_IdInternalReverse
        {
            get { return this._ACR_EU5_IdInternalReverse; }
            set
            {
                if (this._ACR_EU5_IdInternalReverse != value)
                {
                    this._ACR_EU5_IdInternalReverse = value;
                    OnPropertyChanged("ACR_EU5_IdInternalReverse");
                }
            }
        }


        #endregion

        #region Criteria

        /// <summary>
        /// The Criteria region holds 20 nullable ids, from ACR_PCC_Id through ACR_STY_Id. No member
        /// of this class reads them after Load, so how they are evaluated is decided wherever a
        /// loaded AccountingRule is consumed.
        /// </summary>
        private int? _ACR_PCC_Id;
        public int? ACR_PCC_Id
        {
            get { return this._ACR_PCC_Id; }
            set
            {
                if (this._ACR_PCC_Id != value)
                {
                    this._ACR_PCC_Id = value;
                    OnPropertyChanged("ACR_PCC_Id");
                }
            }
        }

        private int? _ACR_PAT_Id;
        public int? ACR_PAT_Id
        {
            get { return this._ACR_PAT_Id; }
            set
            {
                if (this._ACR_PAT_Id != value)
                {
                    this._ACR_PAT_Id = value;
                    OnPropertyChanged("ACR_PAT_Id");
                }
            }
        }

        private int? _ACR_PET_Id;
        public int? ACR_PET_Id
        {
            get { return this._ACR_PET_Id; }
            set
            {
                if (this._ACR_PET_Id != value)
                {
                    this._ACR_PET_Id = value;
                    OnPropertyChanged("ACR_PET_Id");
                }
            }
        }

        private int? _ACR_MAS_Id;
        public int? ACR_MAS_Id
        {
            get { return this._ACR_MAS_Id; }
            set
            {
                if (this._ACR_MAS_Id != value)
                {
                    this._ACR_MAS_Id = value;
                    OnPropertyChanged("ACR_MAS_Id");
                }
            }
        }

        private int? _ACR_CUS_Id;
        public int? ACR_CUS_Id
        {
            get { return this._ACR_CUS_Id; }
            set
            {
                if (this._ACR_CUS_Id != value)
                {
                    this._ACR_CUS_Id = value;
                    OnPropertyChanged("ACR_CUS_Id");
                }
            }
        }

        private int? _ACR_PVT_Id;
        public int? ACR_PVT_Id
        {
            get { return this._ACR_PVT_Id; }
            set
            {
                if (this._ACR_PVT_Id != value)
                {
                    this._ACR_PVT_Id = value;
                    OnPropertyChanged("ACR_PVT_Id");
                }
            }
        }

        private int? _ACR_PST_Id;
        public int? ACR_PST_Id
        {
            get { return this._ACR_PST_Id; }
            set
            {
                if (this._ACR_PST_Id != value)
                {
                    this._ACR_PST_Id = value;
                    OnPropertyChanged("ACR_PST_Id");
                }
            }
        }

        /// <summary>
        /// This nullable criterion is separate from the inherited OFF_Id, which Load sets from the
        /// OFF_Id column. The two are stored independently and may differ, and only this one raises
        /// a notification when it changes.
        /// </summary>
        private int? _ACR_OFF_Id_Resource;
        public int? ACR_OFF_Id_Resource
        {
            get { return this._ACR_OFF_Id_Resource; }
            set
            {
                if (this._ACR_OFF_Id_Resource != value)
                {
                    this._ACR_OFF_Id_Resource = value;
                    OnPropertyChanged("ACR_OFF_Id_Resource");
                }
            }
        }

        private int? _ACR_EMP_Id;
        public int? ACR_EMP_Id
        {
            get { return this._ACR_EMP_Id; }
            set
            {
                if (this._ACR_EMP_Id != value)
                {
                    this._ACR_EMP_Id = value;
                    OnPropertyChanged("ACR_EMP_Id");
                }
            }
        }

        private int? _ACR_VHC_Id;
        public int? ACR_VHC_Id
        {
            get { return this._ACR_VHC_Id; }
            set
            {
                if (this._ACR_VHC_Id != value)
                {
                    this._ACR_VHC_Id = value;
                    OnPropertyChanged("ACR_VHC_Id");
                }
            }
        }

        private int? _ACR_SCO_Id;
        public int? ACR_SCO_Id
        {
            get { return this._ACR_SCO_Id; }
            set
            {
                if (this._ACR_SCO_Id != value)
                {
                    this._ACR_SCO_Id = value;
                    OnPropertyChanged("ACR_SCO_Id");
                }
            }
        }

        private int? _ACR_CON_Id;
        public int? ACR_CON_Id
        {
            get { return this._ACR_CON_Id; }
            set
            {
                if (this._ACR_CON_Id != value)
                {
                    this._ACR_CON_Id = value;
                    OnPropertyChanged("ACR_CON_Id");
                }
            }
        }

        private int? _ACR_PLI_Id;
        public int? ACR_PLI_Id
        {
            get { return this._ACR_PLI_Id; }
            set
            {
                if (this._ACR_PLI_Id != value)
                {
                    this._ACR_PLI_Id = value;
                    OnPropertyChanged("ACR_PLI_Id");
                }
            }
        }

        private int? _ACR_INI_Id;
        public int? ACR_INI_Id
        {
            get { return this._ACR_INI_Id; }
            set
            {
                if (this._ACR_INI_Id != value)
                {
                    this._ACR_INI_Id = value;
                    OnPropertyChanged("ACR_INI_Id");
                }
            }
        }

        /// <summary>
        /// Middle of the Criteria list. Load reads these columns in the same order they are
        /// declared here.
        /// </summary>
        private int? _ACR_BAT_Id;
        public int? ACR_BAT_Id
        {
            get { return this._ACR_BAT_Id; }
            set
            {
                if (this._ACR_BAT_Id != value)
                {
                    this._ACR_BAT_Id = value;
                    OnPropertyChanged("ACR_BAT_Id");
                }
            }
        }

        private int? _ACR_CPR_Id;
        public int? ACR_CPR_Id
        {
            get { return this._ACR_CPR_Id; }
            set
            {
                if (this._ACR_CPR_Id != value)
                {
                    this._ACR_CPR_Id = value;
                    OnPropertyChanged("ACR_CPR_Id");
                }
            }
        }

        private int? _ACR_APR_Id;
        public int? ACR_APR_Id
        {
            get { return this._ACR_APR_Id; }
            set
            {
                if (this._ACR_APR_Id != value)
                {
                    this._ACR_APR_Id = value;
                    OnPropertyChanged("ACR_APR_Id");
                }
            }
        }

        private int? _ACR_REG_Id;
        public int? ACR_REG_Id
        {
            get { return this._ACR_REG_Id; }
            set
            {
                if (this._ACR_REG_Id != value)
                {
                    this._ACR_REG_Id = value;
                    OnPropertyChanged("ACR_REG_Id");
                }
            }
        }

        private int? _ACR_ROU_Id;
        public int? ACR_ROU_Id
        {
            get { return this._ACR_ROU_Id; }
            set
            {
                if (this._ACR_ROU_Id != value)
                {
                    this._ACR_ROU_Id = value;
                    OnPropertyChanged("ACR_ROU_Id");
                }
            }
        }

        /// <summary>
        /// Last Criteria property and the last nullable column that Load reads before the required
        /// Order, Name and Active columns.
        /// </summary>
        private int? _ACR_STY_Id;
        public int? ACR_STY_Id
        {
            get { return this._ACR_STY_Id; }
            set
            {
                if (this._ACR_STY_Id != value)
                {
                    this._ACR_STY_Id = value;
                    OnPropertyChanged("ACR_STY_Id");
                }
            }
        }


        #endregion

        /// <summary>
        /// Copies one row into this object by column name. Every column referenced here must exist
        /// in the row's table, because the DataRow string indexer throws ArgumentException for an
        /// unknown column name. Each assignment goes through a property setter, so a load raises
        /// one notification per value that actually changed. If a cast throws partway through, the
        /// properties assigned before that point keep their new values.
        /// </summary>
        public override void Load(DataRow dr)
        {
            // Written straight to the inherited OFF_Id, not through an ACR_ wrapper. The (int)
            // unbox needs a boxed Int32: a DBNull, or a number stored as Int64 or Int16, throws
            // InvalidCastException.
            this.OFF_Id = (int)dr["OFF_Id"];
            // Unboxed like OFF_Id, then assigned through the ACR_Id wrapper, which stores it in
            // the inherited Id and notifies only on change.
            this.ACR_Id = (int)dr["ACR_Id"];
            // Required column: unboxed directly, so a null here fails the whole load at this step,
            // after OFF_Id and ACR_Id have already been set.
            this.ACR_ART_Id = (int)dr["ACR_ART_Id"];
            // Optional columns pass through Util.CheckForNullableInteger instead of a direct cast,
            // and its int? result is stored as is. The order of these assignments only affects the
            // order in which change notifications are raised.
            this.ACR_PAE_Id = Util.CheckForNullableInteger(dr["ACR_PAE_Id"]);
            this.ACR_ASC_Id = Util.CheckForNullableInteger(dr["ACR_ASC_Id"]);
            // The Accounting Config columns follow, in declaration order: base PAG values,
            // DirectExpense, the Cost values, then the Internal and InternalReverse ACC values.
            this.ACR_PAG_Id_Delivery = Util.CheckForNullableInteger(dr["ACR_PAG_Id_Delivery"]);
            this.ACR_PAG_Id_FuelExtra = Util.CheckForNullableInteger(dr["ACR_PAG_Id_FuelExtra"]);
            this.ACR_PAG_Id_CurrencyExtra = Util.CheckForNullableInteger(dr["ACR_PAG_Id_CurrencyExtra"]);
            this.ACR_PAG_Id_Diff = Util.CheckForNullableInteger(dr["ACR_PAG_Id_Diff"]);
            this.ACR_ACC_Id_DirectExpense = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DirectExpense"]);
            this.ACR_PAG_Id_DeliveryCost = Util.CheckForNullableInteger(dr["ACR_PAG_Id_DeliveryCost"]);
            this.ACR_PAG_Id_FuelExtraCost = Util.CheckForNullableInteger(dr["ACR_PAG_Id_FuelExtraCost"]);
            this.ACR_PAG_Id_CurrencyExtraCost = Util.CheckForNullableInteger(dr["ACR_PAG_Id_CurrencyExtraCost"]);
            this.ACR_ACC_Id_DeliveryInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DeliveryInternal"]);
            this.ACR_ACC_Id_FuelExtraInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_FuelExtraInternal"]);
            this.ACR_ACC_Id_CurrencyExtraInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_CurrencyExtraInternal"]);
            this.ACR_ACC_Id_DiffInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DiffInternal"]);
            this.ACR_ACC_Id_DeliveryInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DeliveryInternalReverse"]);
            this.ACR_ACC_Id_FuelExtraInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_FuelExtraInternalReverse"]);
            this.ACR_ACC_Id_CurrencyExtraInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_CurrencyExtraInternalReverse"]);
            this.ACR_ACC_Id_DiffInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DiffInternalReverse"]);
            // The 20 Accounting Value columns, read slot 1 to 5 for each variant in turn.
            this.ACR_EU1_Id = Util.CheckForNullableInteger(dr["ACR_EU1_Id"]);
            this.ACR_EU2_Id = Util.CheckForNullableInteger(dr["ACR_EU2_Id"]);
            this.ACR_EU3_Id = Util.CheckForNullableInteger(dr["ACR_EU3_Id"]);
            this.ACR_EU4_Id = Util.CheckForNullableInteger(dr["ACR_EU4_Id"]);
            this.ACR_EU5_Id = Util.CheckForNullableInteger(dr["ACR_EU5_Id"]);
            this.ACR_EU1_IdCost = Util.CheckForNullableInteger(dr["ACR_EU1_IdCost"]);
            this.ACR_EU2_IdCost = Util.CheckForNullableInteger(dr["ACR_EU2_IdCost"]);
            this.ACR_EU3_IdCost = Util.CheckForNullableInteger(dr["ACR_EU3_IdCost"]);
            this.ACR_EU4_IdCost = Util.CheckForNullableInteger(dr["ACR_EU4_IdCost"]);
            this.ACR_EU5_IdCost = Util.CheckForNullableInteger(dr["ACR_EU5_IdCost"]);
            this.ACR_EU1_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU1_IdInternal"]);
            this.ACR_EU2_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU2_IdInternal"]);
            this.ACR_EU3_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU3_IdInternal"]);
            this.ACR_EU4_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU4_IdInternal"]);
            this.ACR_EU5_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU5_IdInternal"]);
            this.ACR_EU1_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU1_IdInternalReverse"]);
            this.ACR_EU2_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU2_IdInternalReverse"]);
            this.ACR_EU3_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU3_IdInternalReverse"]);
            this.ACR_EU4_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU4_IdInternalReverse"]);
            this.ACR_EU5_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU5_IdInternalReverse"]);
            // The 20 Criteria columns, read in declaration order.
            this.ACR_PCC_Id = Util.CheckForNullableInteger(dr["ACR_PCC_Id"]);
            this.ACR_PAT_Id = Util.CheckForNullableInteger(dr["ACR_PAT_Id"]);
            this.ACR_PET_Id = Util.CheckForNullableInteger(dr["ACR_PET_Id"]);
            this.ACR_MAS_Id = Util.CheckForNullableInteger(dr["ACR_MAS_Id"]);
            this.ACR_CUS_Id = Util.CheckForNullableInteger(dr["ACR_CUS_Id"]);
            this.ACR_PVT_Id = Util.CheckForNullableInteger(dr["ACR_PVT_Id"]);
            this.ACR_PST_Id = Util.CheckForNullableInteger(dr["ACR_PST_Id"]);
            this.ACR_OFF_Id_Resource = Util.CheckForNullableInteger(dr["ACR_OFF_Id_Resource"]);
            this.ACR_EMP_Id = Util.CheckForNullableInteger(dr["ACR_EMP_Id"]);
            this.ACR_VHC_Id = Util.CheckForNullableInteger(dr["ACR_VHC_Id"]);
            this.ACR_SCO_Id = Util.CheckForNullableInteger(dr["ACR_SCO_Id"]);
            this.ACR_CON_Id = Util.CheckForNullableInteger(dr["ACR_CON_Id"]);
            this.ACR_PLI_Id = Util.CheckForNullableInteger(dr["ACR_PLI_Id"]);
            this.ACR_INI_Id = Util.CheckForNullableInteger(dr["ACR_INI_Id"]);
            this.ACR_BAT_Id = Util.CheckForNullableInteger(dr["ACR_BAT_Id"]);
            this.ACR_CPR_Id = Util.CheckForNullableInteger(dr["ACR_CPR_Id"]);
            this.ACR_APR_Id = Util.CheckForNullableInteger(dr["ACR_APR_Id"]);
            this.ACR_REG_Id = Util.CheckForNullableInteger(dr["ACR_REG_Id"]);
            this.ACR_ROU_Id = Util.CheckForNullableInteger(dr["ACR_ROU_Id"]);
            this.ACR_STY_Id = Util.CheckForNullableInteger(dr["ACR_STY_Id"]);

            // Order, Name and Active are read last with direct casts, so these columns must hold
            // non-null values of exactly int, string and bool. A DBNull in ACR_Name throws at that
            // line, leaving ACR_Order updated but ACR_Active unchanged.
            this.ACR_Order = (int)dr["ACR_Order"];
            this.ACR_Name = (String)dr["ACR_Name"];
            this.ACR_Active = (Boolean)dr["ACR_Active"];
        }

        /// <summary>
        /// Returns a DataSet from DataItem._cache for the given OFF_Id. It passes null as the id
        /// list argument, where GetSingle passes a list built from one id.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            // Both fetch methods call the same GetAccountingRules method, so the filtering each
            // applies is decided entirely by that cache method and these two arguments.
            return DataItem._cache.GetAccountingRules(OFF_Id, null);
        }

        /// <summary>
        /// Fetches through the same cache call as GetAll. The only difference is that the single id
        /// is first turned into an id list.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, Int32 id)
        {
            // Util.GetIdListFromId converts the single Int32 into whatever list form
            // GetAccountingRules expects for its second argument.
            return DataItem._cache.GetAccountingRules(OFF_Id, Util.GetIdListFromId(id));
        }

        /// <summary>
        /// Builds a short label from at most three parts, each followed by a space. For example,
        /// name "Main", ACR_ART_Id 3 and ACR_PAE_Id null give "Main ART:3 PAE:0 ", including the
        /// trailing space.
        /// </summary>
        public override String ToString()
        {
            StringBuilder builder = new StringBuilder();

            // The name part is skipped when the name is empty: an empty name with ACR_ART_Id 3 and
            // ACR_PAE_Id 8 yields "ART:3 PAE:8 ". Reading Length requires ACR_Name to be non-null;
            // Load always supplies a string, but a caller assigning null would make this line
            // throw NullReferenceException.
            if (this.ACR_Name.Length > 0)
                builder.AppendFormat("{0} ", this.ACR_Name);

            builder.AppendFormat("ART:{0} ", this.ACR_ART_Id);
            // GetValueOrDefault turns null into 0, so a missing ACR_PAE_Id and a stored 0 print
            // the same "PAE:0".
            builder.AppendFormat("PAE:{0} ", this.ACR_PAE_Id.GetValueOrDefault());

            // The result keeps the trailing space from the last AppendFormat. Callers comparing or
            // joining labels see that space.
            return builder.ToString();
        }
    }
}
