/*
 * ConsignmentType holds one consignment type as a cache item, with each setting exposed through a
 * property whose setter calls OnPropertyChanged only when the new value differs from the stored
 * one. GetAll and GetSingle fetch data sets through _cache.GetConsignmentTypes, and Load copies a
 * single DataRow from such a set into the properties. Id, Name and Active are inherited from
 * SelectableItem and are wrapped by CNT_Id, CNT_Name and CNT_Active, so changes to them are
 * reported under the CNT_ names. Because Load assigns through the setters, loading a row raises a
 * change for every column whose value differs from what the item held before.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// Every property follows the same pattern: compare, assign, then report the CNT_ name, so
    /// assigning an unchanged value raises nothing.
    /// </summary>
    public class ConsignmentType : SelectableItem
    {
        /// <summary>
        /// Backing fields for the reference ids that Load reads with CheckForNullInteger instead of
        /// a direct cast.
        /// </summary>
        private int _CNT_REP_Id_FreightBill;
        private int _CNT_OSE_Id;
        private int _CNT_PCA_Id_FreightBill;
        private int _CNT_DEL_Id_Template;
        private int _CNT_CUS_Id_DispatchingConsignment;
        private int _CNT_CCS_Id;
        /// <summary>
        /// Plain settings that Load casts directly, so their columns must hold real values in the
        /// row.
        /// </summary>
        private int _CNT_LowestChildCount;
        private bool _CNT_CreateNewAddresses;
        private bool _CNT_ChildrenUpdateConsignment;
        private bool _CNT_UnconsignShipmentOnStatusChange;
        private bool _CNT_UseCustomerPrice;
        private bool _CNT_SummarizeCustomerPrice;

        /// <summary>
        /// Stores into the inherited Id rather than a field of its own, but reports the change as
        /// CNT_Id.
        /// </summary>
        public int CNT_Id
        {
            get => Id;
            set
            {
                if (Id != value)
                {
                    Id = value;

                    OnPropertyChanged("CNT_Id");
                }
            }
        }

        /// <summary>
        /// No check is made that the id refers to an existing record; any int is stored.
        /// </summary>
        public int CNT_REP_Id_FreightBill
        {
            get => _CNT_REP_Id_FreightBill;
            set
            {
                if (_CNT_REP_Id_FreightBill != value)
                {
                    _CNT_REP_Id_FreightBill = value;

                    OnPropertyChanged("CNT_REP_Id_FreightBill");
                }
            }
        }

        public int CNT_OSE_Id
        {
            get => _CNT_OSE_Id;
            set
            {
                if (_CNT_OSE_Id != value)
                {
                    _CNT_OSE_Id = value;

                    OnPropertyChanged("CNT_OSE_Id");
                }
            }
        }


        /// <summary>
        /// Price card used in the calculation of the freight bill on a consignment using this consignment type
        /// </summary>
        public int CNT_PCA_Id_FreightBill
        {
            get => _CNT_PCA_Id_FreightBill;
            set
            {
                if (_CNT_PCA_Id_FreightBill != value)
                {
                    _CNT_PCA_Id_FreightBill = value;

                    OnPropertyChanged("CNT_PCA_Id_FreightBill");
                }
            }
        }

        /// <summary>
        /// template used when creating a consignment (Automatically entered in consignment date field)
        /// </summary>
        public int CNT_DEL_Id_Template
        {
            get => _CNT_DEL_Id_Template;
            set
            {
                if (_CNT_DEL_Id_Template != value)
                {
                    _CNT_DEL_Id_Template = value;

                    OnPropertyChanged("CNT_DEL_Id_Template");
                }
            }
        }

        /// <summary>
        /// consignment addressed to this customer if entering shipment from this customer's free cargo
        /// </summary>
        public int CNT_CUS_Id_DispatchingConsignment
        {
            get => _CNT_CUS_Id_DispatchingConsignment;
            set
            {
                if (_CNT_CUS_Id_DispatchingConsignment != value)
                {
                    _CNT_CUS_Id_DispatchingConsignment = value;

                    OnPropertyChanged("CNT_CUS_Id_DispatchingConsignment");
                }
            }
        }

        /// <summary>
        /// Unlike the other reference ids, Load reads this one with a direct cast, so a DBNull in
        /// CNT_CCS_Id throws InvalidCastException.
        /// </summary>
        public int CNT_CCS_Id
        {
            get => _CNT_CCS_Id;
            set
            {
                if (_CNT_CCS_Id != value)
                {
                    _CNT_CCS_Id = value;

                    OnPropertyChanged("CNT_CCS_Id");
                }
            }
        }

        /// <summary>
        /// Backed by the inherited Name. For strings the != operator compares contents, so
        /// assigning an equal string built elsewhere raises no change, while going from null to any
        /// text does.
        /// </summary>
        public string CNT_Name
        {
            get => Name;
            set
            {
                if (Name != value)
                {
                    Name = value;

                    OnPropertyChanged("CNT_Name");
                }
            }
        }


        /// <summary>
        /// Any int is accepted here, including zero or a negative number; the setter applies no
        /// range check.
        /// </summary>
        public int CNT_LowestChildCount
        {
            get => _CNT_LowestChildCount;
            set
            {
                if (_CNT_LowestChildCount != value)
                {
                    _CNT_LowestChildCount = value;

                    OnPropertyChanged("CNT_LowestChildCount");
                }
            }
        }

        /// <summary>
        /// True = creates new addresses of location, false = asks if existing duplicate location exists
        /// </summary>
        public bool CNT_CreateNewAddresses
        {
            get => _CNT_CreateNewAddresses;
            set
            {
                if (_CNT_CreateNewAddresses != value)
                {
                    _CNT_CreateNewAddresses = value;

                    OnPropertyChanged("CNT_CreateNewAddresses");
                }
            }
        }

        /// <summary>
        /// True = child shipments automatically get same paraneter values on certain fields unless specifically changed manually later,
        ///  false = each shipment is independent
        /// </summary>
        public bool CNT_ChildrenUpdateConsignment
        {
            get => _CNT_ChildrenUpdateConsignment;
            set
            {
                if (_CNT_ChildrenUpdateConsignment != value)
                {
                    _CNT_ChildrenUpdateConsignment = value;

                    OnPropertyChanged("CNT_ChildrenUpdateConsignment");
                }
            }
        }


        public bool CNT_UnconsignShipmentOnStatusChange
        {
            get => _CNT_UnconsignShipmentOnStatusChange;
            set
            {
                if (_CNT_UnconsignShipmentOnStatusChange != value)
                {
                    _CNT_UnconsignShipmentOnStatusChange = value;

                    OnPropertyChanged("CNT_UnconsignShipmentOnStatusChange");
                }
            }
        }


        /// <summary>
        /// Set freight bill to use customer price list rather than the customer's rebate from the prime supplier
        /// </summary>
        public bool CNT_UseCustomerPrice
        {
            get => _CNT_UseCustomerPrice;
            set
            {
                if (_CNT_UseCustomerPrice != value)
                {
                    _CNT_UseCustomerPrice = value;

                    OnPropertyChanged("CNT_UseCustomerPrice");
                }
            }
        }

        /// <summary>
        /// Prints only a summary line for the total where customer pricing is found
        /// </summary>
        public bool CNT_SummarizeCustomerPrice
        {
            get => _CNT_SummarizeCustomerPrice;
            set
            {
                if (_CNT_SummarizeCustomerPrice != value)
                {
                    _CNT_SummarizeCustomerPrice = value;

                    OnPropertyChanged("CNT_SummarizeCustomerPrice");
                }
            }
        }


        /// <summary>
        /// Backed by the inherited Active flag, reported as CNT_Active.
        /// </summary>
        public bool CNT_Active
        {
            get => Active;
            set
            {
                if (Active != value)
                {
                    Active = value;

                    OnPropertyChanged("CNT_Active");
                }
            }
        }

        /// <summary>
        /// Passes null as the id, where GetSingle passes a specific id, so the lookup is limited
        /// only by the office.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetConsignmentTypes(OFF_Id, null);
        }

        /// <summary>
        /// Uses the same cache call as GetAll, with the id added to pick one consignment type
        /// within the office.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetConsignmentTypes(OFF_Id, id);
        }

        /// <summary>
        /// Expects a row with every column named below; the DataRow indexer throws
        /// ArgumentException for a missing column, and each direct cast throws InvalidCastException
        /// if its column holds DBNull or a different type.
        /// </summary>
        public override void Load(DataRow dr)
        {
            // The office id is set first, before the type's own fields are filled in.
            OFF_Id = (int) dr["OFF_Id"];
            CNT_Id = (int) dr["CNT_Id"];
            // The five reference id columns from here down are read with CheckForNullInteger, so
            // they may be DBNull in the row without the cast failures the direct reads would have.
            CNT_REP_Id_FreightBill = dr["CNT_REP_Id_FreightBill"].CheckForNullInteger();
            CNT_OSE_Id = dr["CNT_OSE_Id"].CheckForNullInteger();
            CNT_PCA_Id_FreightBill = dr["CNT_PCA_Id_FreightBill"].CheckForNullInteger();
            CNT_DEL_Id_Template = dr["CNT_DEL_Id_Template"].CheckForNullInteger();
            CNT_CUS_Id_DispatchingConsignment = dr["CNT_CUS_Id_DispatchingConsignment"].CheckForNullInteger();
            // Read by direct cast, unlike the ids above it.
            CNT_CCS_Id = (int) dr["CNT_CCS_Id"];
            // A DBNull name fails this cast rather than producing null.
            CNT_Name = (string) dr["CNT_Name"];
            CNT_LowestChildCount = (int) dr["CNT_LowestChildCount"];
            // Each flag column must hold a boolean; a DBNull in any one of them stops Load at that
            // column, leaving the earlier properties already assigned.
            CNT_CreateNewAddresses = (bool) dr["CNT_CreateNewAddresses"];
            CNT_ChildrenUpdateConsignment = (bool) dr["CNT_ChildrenUpdateConsignment"];
            CNT_UnconsignShipmentOnStatusChange = (bool) dr["CNT_UnconsignShipmentOnStatusChange"];
            CNT_UseCustomerPrice = (bool) dr["CNT_UseCustomerPrice"];
            CNT_SummarizeCustomerPrice = (bool) dr["CNT_SummarizeCustomerPrice"];
            CNT_Active = (bool) dr["CNT_Active"];
            // Default comes from the IsDefault column, which has no CNT_ prefix and is assigned
            // directly rather than through a CNT_ wrapper property.
            Default = (bool) dr["IsDefault"];
        }
    }
}
