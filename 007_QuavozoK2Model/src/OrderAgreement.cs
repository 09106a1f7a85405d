/*
 * Holds one order agreement row and its related child rows, filled from ADO.NET DataRow objects
 * rather than by any query of its own. A caller builds the object, then calls either
 * LoadAsSearchResult for the short list columns or Load for the full row. Each related table is
 * then fed in row by row through the matching Add method. That method builds a child model, lets
 * the child's own Load read the row, and appends the child to one of 22 private lists exposed
 * through read-only properties. Load and the Add methods share no state, so they can run in any
 * order, and the child lists survive a reload of the scalar fields.
 */
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;
namespace Quavozo.K2.Model {
    /// <summary>
    /// Agreement-level settings plus child collections; OFF_Id, read by both load methods, is not
    /// declared here and comes from ModelBase.
    /// </summary>
    public class OrderAgreement : ModelBase {
        // primary key
        public int OAG_Id { get; set; }
        
        // foreign keys
        public int? OAG_PLI_Id { get; set; }
        /// <summary>
        /// These nullable foreign ids, together with OAG_PLI_Id above, are set to 0 by the
        /// constructor and filled by Load through Util.CheckForNullInteger. That helper's result is
        /// also stored in plain int fields such as OrderAgreementPodType.OAD_Id, so after either
        /// step they hold a number and never null, unless a caller assigns null.
        /// </summary>
        public int? OAG_PCC_Id { get; set; }
        public int? OAG_OFF_Id_Resource { get; set; }
        public int? OAG_VHC_Id { get; set; }
        public int? OAG_EMP_Id { get; set; }
        public int? OAG_SCO_Id { get; set; }
        public int? OAG_PCA_Id { get; set; }
        public int? OAG_PIE_Id { get; set; }
        public int? OAG_POT_Id_PartialPackages { get; set; }

        // ints 
        public int OAG_ExtraDaysOrderDate { get; set; }
        /// <summary>
        /// Like OAG_ExtraDaysOrderDate above, the day counts are unboxed directly in Load, so each
        /// column must hold a non-null int; no range is enforced here, so negative or large values
        /// pass through unchanged.
        /// </summary>
        public int OAG_ExtraDaysPickupDate { get; set; }
        public int OAG_ExtraDaysDeliveryDate { get; set; }
        public int OAG_SetDateByNextOpeningHoursExtraDays { get; set; }

        // strings
        public string OAG_Code { get; set; }
        /// <summary>
        /// OAG_Code above and these strings are cast straight from the row in Load, so a DBNull
        /// value throws InvalidCastException; LoadAsSearchResult reads only the name, leaving the
        /// others at the constructor's empty strings.
        /// </summary>
        public string OAG_Name { get; set; }
        public string OAG_Descr { get; set; }
        public string OAG_CustomerCodeSender { get; set; }
        public string OAG_CustomerCodeReceiver { get; set; }

        // bools
        public bool OAG_AutoCreateFreightBillNumbers { get; set; }
        /// <summary>
        /// Plain bool flags are unboxed directly in Load and throw on DBNull, while the bool? flags
        /// go through Util.CheckForNullableBool instead. Before any load, every plain flag is false
        /// except OAG_Active.
        /// </summary>
        public bool OAG_AutoCreatePackageIds { get; set; }
        public bool? OAG_Validate { get; set; }
        public bool OAG_OverrideCustomerPriceList { get; set; }
        public bool OAG_PickupDateAsOrderDate { get; set; }
        public bool OAG_DeliveryDateAsOrderDate { get; set; }
        public bool OAG_ConvertToUpperCase { get; set; }
        public bool OAG_NoAutoDispatch { get; set; }
        public bool OAG_NoSpawn { get; set; }
        public bool OAG_CopyCustomerCodeToPurchaser { get; set; }
        public bool OAG_TrashRevokedOrders { get; set; }
        public bool OAG_HandleMissedOrders { get; set; }
        public bool OAG_UseInternalMessageAsSendersInstruction { get; set; }
        public bool OAG_UseHubAddressAsAddress { get; set; }
        public bool OAG_UseCalculatedDimensions { get; set; }
        public bool? OAG_ValidOrder { get; set; }
        public bool? OAG_ReadyForInvoicing { get; set; }
        public bool? OAG_NotToBeInvoiced { get; set; }
        public bool? OAG_NotToBeCredited { get; set; }
        public bool? OAG_HideUntilScanned { get; set; }
        public bool? OAG_ResetOrderDateOnFirstScan { get; set; }
        public bool? OAG_ConsolidateOnInscan { get; set; }
        public bool OAG_NoFuelExtra { get; set; }
        public bool OAG_NoCurrencyExtra { get; set; }
        public bool OAG_CreateNewCustomer { get; set; }
        public bool OAG_OnlyExportAffectedShipment { get; set; }
        public bool OAG_ConnectUnknownAttachments { get; set; }
        public bool OAG_ConnectUnknownPackageScans { get; set; }
        public bool OAG_ConnectUnknownPackageWeightCorrections { get; set; }
        public bool OAG_NextWorkingDay { get; set; }
        public bool OAG_NextWorkingDayPickupDate { get; set; }
        public bool OAG_NextWorkingDayDeliveryDate { get; set; }
        public bool OAG_NextWorkingDayExtraDays { get; set; }
        public bool OAG_HandleEdifactSpecialCharacters { get; set; }
        public bool OAG_ConvertTimesFromUTC { get; set; }
        public bool OAG_ConvertTimesToUTC { get; set; }
        public bool OAG_SetTimeByOpeningHours { get; set; }
        public bool OAG_SetDateByNextOpeningHours { get; set; }
        public bool OAG_SetDeliveryStatusOnFirstArrivalScan { get; set; }
        public bool? OAG_NoTerminalEDI { get; set; }
        public bool OAG_NoUpdateOriginalValuesPackageWeightCorrections { get; set; }
        public bool OAG_UpdateShipmentStatusSubcontractorMissing { get; set; }
        public bool OAG_UseShipmentServiceTypeAsServiceType { get; set; }
        public bool OAG_RequireAddressUpdate { get; set; }
        public bool OAG_IncludeDeliveredPackageWeightCorrections { get; set; }
        public bool OAG_GetMessageCounters { get; set; }
        /// <summary>
        /// Read by both LoadAsSearchResult and Load, as is OAG_Active below, so search results
        /// already carry these two flags.
        /// </summary>
        public bool OAG_Default { get; set; }
        /// <summary>
        /// Defaults to true in the constructor, so an agreement that is never loaded counts as
        /// active.
        /// </summary>
        public bool OAG_Active { get; set; }

        #region child lists

        /// <summary>
        /// Each child list is created once with the object and exposed only through a getter, so
        /// the reference never changes. Callers can still add, remove or clear items directly on
        /// the returned list.
        /// </summary>
        private List<OrderAgreementAddServiceType> _addServiceTypes = new List<OrderAgreementAddServiceType>();
        public List<OrderAgreementAddServiceType> AddServiceTypes { get { return _addServiceTypes; } }

        private List<OrderAgreementAttachmentFileType> _attachmentFileTypes = new List<OrderAgreementAttachmentFileType>();
        public List<OrderAgreementAttachmentFileType> AttachmentFileTypes { get { return _attachmentFileTypes; } }

        private List<OrderAgreementCapacityType> _capacityTypes = new List<OrderAgreementCapacityType>();
        public List<OrderAgreementCapacityType> CapacityTypes { get { return _capacityTypes; } }

        private List<OrderAgreementCustomerReference> _customerReferences = new List<OrderAgreementCustomerReference>();
        public List<OrderAgreementCustomerReference> CustomerReferences { get { return _customerReferences; } }

        private List<OrderAgreementDamageType> _damageTypes = new List<OrderAgreementDamageType>();
        public List<OrderAgreementDamageType> DamageTypes { get { return _damageTypes; } }

        private List<OrderAgreementDeliveryOption> _deliveryOptions = new List<OrderAgreementDeliveryOption>();
        public List<OrderAgreementDeliveryOption> DeliveryOptions { get { return _deliveryOptions; } }

        private List<OrderAgreementExpenseType> _expenseTypes = new List<OrderAgreementExpenseType>();
        public List<OrderAgreementExpenseType> ExpenseTypes { get { return _expenseTypes; } }

        private List<OrderAgreementHub> _hubs = new List<OrderAgreementHub>();
        public List<OrderAgreementHub> Hubs { get { return _hubs; } }

        private List<OrderAgreementNotificationType> _notificationTypes = new List<OrderAgreementNotificationType>();
        public List<OrderAgreementNotificationType> NotificationTypes { get { return _notificationTypes; } }

        /// <summary>
        /// Filled by AddPodType; entries built from rows whose OAD_Id is 0 hold only their
        /// agreement and POT ids plus constructor defaults (see OrderAgreementPodType.Load).
        /// </summary>
        private List<OrderAgreementPodType> _podTypes = new List<OrderAgreementPodType>();
        public List<OrderAgreementPodType> PodTypes { get { return _podTypes; } }

        private List<OrderAgreementPriceItem> _priceItems = new List<OrderAgreementPriceItem>();
        public List<OrderAgreementPriceItem> PriceItems { get { return _priceItems; } }

        private List<OrderAgreementProduct> _products = new List<OrderAgreementProduct>();
        public List<OrderAgreementProduct> Products { get { return _products; } }

        private List<OrderAgreementRegion> _regions = new List<OrderAgreementRegion>();
        public List<OrderAgreementRegion> Regions { get { return _regions; } }

        private List<OrderAgreementServiceType> _serviceTypes = new List<OrderAgreementServiceType>();
        public List<OrderAgreementServiceType> ServiceTypes { get { return _serviceTypes; } }

        private List<OrderAgreementStatus> _statuses = new List<OrderAgreementStatus>();
        public List<OrderAgreementStatus> Statuses { get { return _statuses; } }

        private List<OrderAgreementTrail> _trails = new List<OrderAgreementTrail>();
        public List<OrderAgreementTrail> Trails { get { return _trails; } }

        private List<OrderAgreementVehicleType> _vehicleTypes = new List<OrderAgreementVehicleType>();
        public List<OrderAgreementVehicleType> VehicleTypes { get { return _vehicleTypes; } }

        private List<OrderAgreementZipCode> _zipCodes = new List<OrderAgreementZipCode>();
        public List<OrderAgreementZipCode> ZipCodes { get { return _zipCodes; } }

        private List<OrderAgreementQuerySet> _queries = new List<OrderAgreementQuerySet>();
        public List<OrderAgreementQuerySet> Queries { get { return _queries; } }

        private List<OrderAgreementScanType> _scanTypes = new List<OrderAgreementScanType>();
        public List<OrderAgreementScanType> ScanTypes { get { return _scanTypes; } }

        private List<OrderAgreementTimeFailure> _timeFailures = new List<OrderAgreementTimeFailure>();
        public List<OrderAgreementTimeFailure> TimeFailures { get { return _timeFailures; } }

        /// <summary>
        /// No list is cleared by Load or by any Add method, so passing the same child rows twice
        /// leaves duplicate entries.
        /// </summary>
        private List<OrderAgreementMaterialSite> _materialSites = new List<OrderAgreementMaterialSite>();
        public List<OrderAgreementMaterialSite> MaterialSites { get { return _materialSites; } }

        #endregion

        /// <summary>
        /// Sets the nullable foreign ids to 0 rather than leaving them null, and the strings to
        /// empty, so a fresh object has the same non-null shape Load produces. The int and plain
        /// bool fields keep their C# defaults of 0 and false.
        /// </summary>
        public OrderAgreement() {
            OAG_Code = "";
            OAG_Name = "";
            OAG_Descr = "";
            OAG_CustomerCodeSender = "";
            OAG_CustomerCodeReceiver = "";

            OAG_PLI_Id = 0;
            OAG_PCC_Id = 0;
            OAG_OFF_Id_Resource = 0;
            OAG_VHC_Id = 0;
            OAG_EMP_Id = 0;
            OAG_SCO_Id = 0;
            OAG_PCA_Id = 0;
            OAG_PIE_Id = 0;
            OAG_POT_Id_PartialPackages = 0;

            // The only field the constructor sets to true.
            OAG_Active = true;
        }

        #region methods

        /// <summary>
        /// Fills only the key, the name and the default and active flags. Every other field keeps
        /// its constructor value (empty code, zero ids), and the child lists stay empty until Add
        /// methods run.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OAG_Id = (int)dr["OAG_Id"];
            // ToString is used here rather than the cast Load uses, so a DBNull name becomes an
            // empty string instead of throwing; the other four columns are unboxed and still throw
            // on DBNull.
            OAG_Name = dr["OAG_Name"].ToString();
            OAG_Default = (bool)dr["OAG_Default"];
            OAG_Active = (bool)dr["OAG_Active"];
        }

        /// <summary>
        /// Overwrites every scalar field, including those LoadAsSearchResult set, and never touches
        /// the child lists. The row must contain every named column, or the DataRow indexer throws
        /// ArgumentException.
        /// </summary>
        public void Load(DataRow dr) {
            // Assignments run in sequence, so if a later column throws, the fields already
            // assigned keep their new values and the rest keep their old ones, leaving a
            // half-updated object.
            OFF_Id = (int)dr["OFF_Id"];
            OAG_Id = (int)dr["OAG_Id"];
            OAG_PLI_Id = Util.CheckForNullInteger(dr["OAG_PLI_Id"]);
            OAG_PCC_Id = Util.CheckForNullInteger(dr["OAG_PCC_Id"]);
            OAG_OFF_Id_Resource = Util.CheckForNullInteger(dr["OAG_OFF_Id_Resource"]);
            OAG_VHC_Id = Util.CheckForNullInteger(dr["OAG_VHC_Id"]);
            OAG_EMP_Id = Util.CheckForNullInteger(dr["OAG_EMP_Id"]);
            OAG_SCO_Id = Util.CheckForNullInteger(dr["OAG_SCO_Id"]);
            OAG_PCA_Id = Util.CheckForNullInteger(dr["OAG_PCA_Id"]);
            OAG_PIE_Id = Util.CheckForNullInteger(dr["OAG_PIE_Id"]);
            OAG_POT_Id_PartialPackages = Util.CheckForNullInteger(dr["OAG_POT_Id_PartialPackages"]);
            // The four day counts are unboxed directly: a DBNull value throws, and so does a
            // column typed as long, even when the number would fit in an int, since unboxing needs
            // the exact type.
            OAG_ExtraDaysOrderDate = (int)dr["OAG_ExtraDaysOrderDate"];
            OAG_ExtraDaysPickupDate = (int)dr["OAG_ExtraDaysPickupDate"];
            OAG_ExtraDaysDeliveryDate = (int)dr["OAG_ExtraDaysDeliveryDate"];
            OAG_SetDateByNextOpeningHoursExtraDays = (int)dr["OAG_SetDateByNextOpeningHoursExtraDays"];
            OAG_Code = (string)dr["OAG_Code"];
            // Unlike LoadAsSearchResult, the name is cast rather than converted with ToString, so
            // a row with a null name that loads fine as a search result fails here.
            OAG_Name = (string)dr["OAG_Name"];
            OAG_Descr = (string)dr["OAG_Descr"];
            OAG_CustomerCodeSender = (string)dr["OAG_CustomerCodeSender"];
            OAG_CustomerCodeReceiver = (string)dr["OAG_CustomerCodeReceiver"];
            OAG_AutoCreateFreightBillNumbers = (bool)dr["OAG_AutoCreateFreightBillNumbers"];
            OAG_AutoCreatePackageIds = (bool)dr["OAG_AutoCreatePackageIds"];
            // OAG_Validate is the first flag read through Util.CheckForNullableBool; the plain
            // flags around it are unboxed and need a non-null bit value.
            OAG_Validate = Util.CheckForNullableBool(dr["OAG_Validate"]);
            OAG_OverrideCustomerPriceList = (bool)dr["OAG_OverrideCustomerPriceList"];
            OAG_PickupDateAsOrderDate = (bool)dr["OAG_PickupDateAsOrderDate"];
            OAG_DeliveryDateAsOrderDate = (bool)dr["OAG_DeliveryDateAsOrderDate"];
            OAG_ConvertToUpperCase = (bool)dr["OAG_ConvertToUpperCase"];
            OAG_NoAutoDispatch = (bool)dr["OAG_NoAutoDispatch"];
            OAG_NoSpawn = (bool)dr["OAG_NoSpawn"];
            OAG_CopyCustomerCodeToPurchaser = (bool)dr["OAG_CopyCustomerCodeToPurchaser"];
            OAG_TrashRevokedOrders = (bool)dr["OAG_TrashRevokedOrders"];
            OAG_HandleMissedOrders = (bool)dr["OAG_HandleMissedOrders"];
            OAG_UseInternalMessageAsSendersInstruction = (bool)dr["OAG_UseInternalMessageAsSendersInstruction"];
            OAG_UseHubAddressAsAddress = (bool)dr["OAG_UseHubAddressAsAddress"];
            OAG_UseCalculatedDimensions = (bool)dr["OAG_UseCalculatedDimensions"];
            OAG_ValidOrder = Util.CheckForNullableBool(dr["OAG_ValidOrder"]);
            OAG_ReadyForInvoicing = Util.CheckForNullableBool(dr["OAG_ReadyForInvoicing"]);
            OAG_NotToBeInvoiced = Util.CheckForNullableBool(dr["OAG_NotToBeInvoiced"]);
            OAG_NotToBeCredited = Util.CheckForNullableBool(dr["OAG_NotToBeCredited"]);
            OAG_HideUntilScanned = Util.CheckForNullableBool(dr["OAG_HideUntilScanned"]);
            OAG_ResetOrderDateOnFirstScan = Util.CheckForNullableBool(dr["OAG_ResetOrderDateOnFirstScan"]);
            OAG_ConsolidateOnInscan = Util.CheckForNullableBool(dr["OAG_ConsolidateOnInscan"]);
            OAG_NoFuelExtra = (bool)dr["OAG_NoFuelExtra"];
            OAG_NoCurrencyExtra = (bool)dr["OAG_NoCurrencyExtra"];
            OAG_CreateNewCustomer = (bool)dr["OAG_CreateNewCustomer"];
            OAG_OnlyExportAffectedShipment = (bool)dr["OAG_OnlyExportAffectedShipment"];
            OAG_ConnectUnknownAttachments = (bool)dr["OAG_ConnectUnknownAttachments"];
            OAG_ConnectUnknownPackageScans = (bool)dr["OAG_ConnectUnknownPackageScans"];
            OAG_ConnectUnknownPackageWeightCorrections = (bool)dr["OAG_ConnectUnknownPackageWeightCorrections"];
            OAG_NextWorkingDay = (bool)dr["OAG_NextWorkingDay"];
            OAG_NextWorkingDayPickupDate = (bool)dr["OAG_NextWorkingDayPickupDate"];
            OAG_NextWorkingDayDeliveryDate = (bool)dr["OAG_NextWorkingDayDeliveryDate"];
            OAG_NextWorkingDayExtraDays = (bool)dr["OAG_NextWorkingDayExtraDays"];
            OAG_HandleEdifactSpecialCharacters = (bool)dr["OAG_HandleEdifactSpecialCharacters"];
            OAG_ConvertTimesFromUTC = (bool)dr["OAG_ConvertTimesFromUTC"];
            OAG_ConvertTimesToUTC = (bool)dr["OAG_ConvertTimesToUTC"];
            OAG_SetTimeByOpeningHours = (bool)dr["OAG_SetTimeByOpeningHours"];
            OAG_SetDateByNextOpeningHours = (bool)dr["OAG_SetDateByNextOpeningHours"];
            OAG_SetDeliveryStatusOnFirstArrivalScan = (bool)dr["OAG_SetDeliveryStatusOnFirstArrivalScan"];
            // OAG_NoTerminalEDI is the last flag read through the nullable helper; every column
            // after it is unboxed directly.
            OAG_NoTerminalEDI = Util.CheckForNullableBool(dr["OAG_NoTerminalEDI"]);
            OAG_NoUpdateOriginalValuesPackageWeightCorrections = (bool)dr["OAG_NoUpdateOriginalValuesPackageWeightCorrections"];
            OAG_UpdateShipmentStatusSubcontractorMissing = (bool)dr["OAG_UpdateShipmentStatusSubcontractorMissing"];
            OAG_UseShipmentServiceTypeAsServiceType = (bool)dr["OAG_UseShipmentServiceTypeAsServiceType"];
            OAG_RequireAddressUpdate = (bool)dr["OAG_RequireAddressUpdate"];
            OAG_IncludeDeliveredPackageWeightCorrections = (bool)dr["OAG_IncludeDeliveredPackageWeightCorrections"];
            OAG_GetMessageCounters = (bool)dr["OAG_GetMessageCounters"];
            OAG_Default = (bool)dr["OAG_Default"];
            OAG_Active = (bool)dr["OAG_Active"];
        }

        /// <summary>
        /// Each Add method follows the same three steps: build a child with constructor defaults,
        /// let its Load read the row, then append it. Because the append comes last, a Load that
        /// throws leaves the list unchanged.
        /// </summary>
        public void AddAddServiceType(DataRow dr) {
            OrderAgreementAddServiceType b = new OrderAgreementAddServiceType();
            b.Load(dr);
            _addServiceTypes.Add(b);
        }

        public void AddAttachmentFileType(DataRow dr) {
            OrderAgreementAttachmentFileType b = new OrderAgreementAttachmentFileType();
            b.Load(dr);
            _attachmentFileTypes.Add(b);
        }

        public void AddCapacityType(DataRow dr) {
            OrderAgreementCapacityType b = new OrderAgreementCapacityType();
            b.Load(dr);
            _capacityTypes.Add(b);
        }

        public void AddCustomerReference(DataRow dr) {
            OrderAgreementCustomerReference b = new OrderAgreementCustomerReference();
            b.Load(dr);
            _customerReferences.Add(b);
        }

        public void AddDamageType(DataRow dr) {
            OrderAgreementDamageType b = new OrderAgreementDamageType();
            b.Load(dr);
            _damageTypes.Add(b);
        }

        public void AddDeliveryOption(DataRow dr) {
            OrderAgreementDeliveryOption b = new OrderAgreementDeliveryOption();
            b.Load(dr);
            _deliveryOptions.Add(b);
        }

        public void AddExpenseType(DataRow dr) {
            OrderAgreementExpenseType b = new OrderAgreementExpenseType();
            b.Load(dr);
            _expenseTypes.Add(b);
        }

        /// <summary>
        /// Rows are appended in the order they are passed, with no check for duplicates.
        /// </summary>
        public void AddHub(DataRow dr) {
            OrderAgreementHub b = new OrderAgreementHub();
            b.Load(dr);
            _hubs.Add(b);
        }

        public void AddNotificationType(DataRow dr) {
            OrderAgreementNotificationType b = new OrderAgreementNotificationType();
            b.Load(dr);
            _notificationTypes.Add(b);
        }

        /// <summary>
        /// The child's Load reads OAD_OAG_Id from the row itself, and nothing here compares it with
        /// this object's OAG_Id. A row from another agreement is appended just the same.
        /// </summary>
        public void AddPodType(DataRow dr) {
            OrderAgreementPodType b = new OrderAgreementPodType();
            b.Load(dr);
            _podTypes.Add(b);
        }

        public void AddPriceItem(DataRow dr) {
            OrderAgreementPriceItem b = new OrderAgreementPriceItem();
            b.Load(dr);
            _priceItems.Add(b);
        }

        public void AddProduct(DataRow dr) {
            OrderAgreementProduct b = new OrderAgreementProduct();
            b.Load(dr);
            _products.Add(b);
        }

        public void AddRegion(DataRow dr) {
            OrderAgreementRegion b = new OrderAgreementRegion();
            b.Load(dr);
            _regions.Add(b);
        }

        /// <summary>
        /// Not to be confused with AddAddServiceType above: this one appends
        /// OrderAgreementServiceType items to ServiceTypes, while the other fills AddServiceTypes.
        /// </summary>
        public void AddServiceType(DataRow dr) {
            OrderAgreementServiceType b = new OrderAgreementServiceType();
            b.Load(dr);
            _serviceTypes.Add(b);
        }

        public void AddStatus(DataRow dr) {
            OrderAgreementStatus b = new OrderAgreementStatus();
            b.Load(dr);
            _statuses.Add(b);
        }

        public void AddTrail(DataRow dr) {
            OrderAgreementTrail b = new OrderAgreementTrail();
            b.Load(dr);
            _trails.Add(b);
        }

        public void AddVehicleType(DataRow dr) {
            OrderAgreementVehicleType b = new OrderAgreementVehicleType();
            b.Load(dr);
            _vehicleTypes.Add(b);
        }

        public void AddZipCode(DataRow dr) {
            OrderAgreementZipCode b = new OrderAgreementZipCode();
            b.Load(dr);
            _zipCodes.Add(b);
        }

        /// <summary>
        /// The method and list names differ from the child type here: AddQuery builds
        /// OrderAgreementQuerySet items and appends them to Queries.
        /// </summary>
        public void AddQuery(DataRow dr) {
            OrderAgreementQuerySet b = new OrderAgreementQuerySet();
            b.Load(dr);
            _queries.Add(b);
        }

        public void AddScanType(DataRow dr) {
            OrderAgreementScanType b = new OrderAgreementScanType();
            b.Load(dr);
            _scanTypes.Add(b);
        }

        public void AddTimeFailure(DataRow dr) {
            OrderAgreementTimeFailure b = new OrderAgreementTimeFailure();
            b.Load(dr);
            _timeFailures.Add(b);
        }

        /// <summary>
        /// Like every Add method it returns nothing, so callers reach the new item only as the last
        /// element of MaterialSites.
        /// </summary>
        public void AddMaterialSite(DataRow dr) {
            OrderAgreementMaterialSite b = new OrderAgreementMaterialSite();
            b.Load(dr);
            _materialSites.Add(b);
        }

        #endregion
    }
}
