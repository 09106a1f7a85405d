/*
 * Builds one WinForms ImageList from icon files embedded in this assembly, and lets callers fetch
 * an image by an ImagePositions value, which GetImage uses directly as the list index. The
 * constructor first finds the assembly and loads the program and order icons. It then calls
 * AddIcon once per file in a fixed order, so the enum and the load order must stay in step,
 * including three extra DataEdit32.ico loads that fill the indices the enum skips. AddIcon depends
 * on the assembly reference stored by the first step and silently skips any icon it cannot load. A
 * pack URI to the K2 icon is exposed for WPF callers, and the finalizer disposes the program icon
 * and the image list.
 */
namespace Quavozo.K2.Common
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Reflection;
	using System.IO;
	using Quavozo.Utility;

	#region ImageContainerCls

	/// <summary>
	/// class ImageContainer
	/// Contains Icons and images
	/// </summary>

	public class ImageContainer
	{
		#region Enumerations

		/// <summary>
		/// Each member's numeric value is the ImageList index of its image, so GetImage only works
		/// if the constructor adds the icons in exactly this order. A member added, removed or
		/// moved here needs the same change among the AddIcon calls, or every later member returns
		/// a neighbour's image.
		/// </summary>
		public enum ImagePositions
		{
			/// <summary>
			/// Starts at 0 because ImageList indices start at 0 and Account.ico is the first image
			/// the constructor adds.
			/// </summary>
			Account = 0,
			AccessLevel_0,
			AccessLevel_1,
			AccessLevel_2,
			AccessLevel_3,
			FileExport,
			FileImport,
			PriceOK,
			Print,
			PrintExport,
			Bank,
			BankAccountType,
			Todo,
			Check,
			Inactive,
			CopyDelivery,
			CopyDeliveryPrice,
			Correction,
			Country,
			Currency,
			Customer,
			CustomerCategory,
			CustomerOrderNotAllowed,
			CustomerReference,
			Cut,
			DataEdit,
			DataEdit32,
			DBSave,
			Delivery,
			/// <summary>
			/// The explicit 30 skips index 29, which Delivery + 1 would have been. The constructor
			/// fills 29 with a second DataEdit32.ico loaded just before Dispatch.ico, so Dispatch
			/// still lines up with its own file.
			/// </summary>
			Dispatch = 30,
			DS_ColumnItem,
			DS_ColumnRoot,
			/// <summary>
			/// Index 33; the constructor loads this slot from DS_CommonItem.ico, so the image shown
			/// for this member comes from a file with a different name.
			/// </summary>
			DS_SettingsGroupItem,
			DS_CommonRoot,
			DS_General,
			DS_PanesItem,
			DS_PanesRoot,
			DS_UserSpecificItem,
			DS_UserSpecificRoot,
			DS_UserSpecificUser,
			DS_WindowColumnItem,
			DS_WindowColumnRoot,
			DS_WindowItem,
			DS_WindowRoot,
			DS_WindowStatusItem,
			DS_WindowStatusRoot,
			DS_WIndowTargetItem,
			DS_WindowTargetRoot,
			Edit,
			EditPen,
			Employee,
			EmployeeQuit,
			OrderUp,
			OrderDown,
			Quavozo,
			Folder,
			Help,
			Holiday,
			HTMLDocument,
			ICQGroup,
			ICQGroupDown,
			ICQGroupDownSelected,
			ICQGroupSelected,
			ICQPerson,
			ICQPersonAway,
			ICQPersonAwaySelected,
			ICQPersonBusy,
			ICQPersonBusySelected,
			ICQPersonInactive,
			ICQPersonInactiveSelected,
			ICQPersonSelected,
			Internet,
			InvoiceAdminFee,
			InvoiceAdminFeeGroup,
			IT_General,
			IT_Scheme,
			IT_Template,
			K2,
			LC_LifeCycleItem,
			LC_LifeCycleRoot,
			LC_StatusInformationItem,
			LC_StatusInformationRoot,
			LC_StatusItem,
			LC_StatusMiss,
			LC_StatusRoot,
			LC_StatusTrash,
			LC_ValidNextItem,
			LC_ValidNextRoot,
			Municipality,
			New,
			NewGroup,
			NewUser,
			NextPage,
			NextWindow,
			Note,
			NoTerminology,
			Office,
			Open,
			OrderAlphabetical,
			OrderReception,
			Padlock,
			Paste,
			PL_AddServiceTypeItem,
			PL_AddServiceTypeOffTimeItem,
			PL_AddServiceTypeOffTimeRoot,
			PL_AddServiceTypeRoot,
			PL_DiscountAllItem,
			PL_DiscountAllRoot,
			PL_DiscountCustomer,
			PL_DiscountCustomerDiscount,
			PL_DiscountCustomerRoot,
			PL_DiscountGroup,
			PL_DiscountGroupDiscount,
			PL_DiscountGroupRoot,
			PL_DiscountRoot,
			PL_ExpenseTypeItem,
			PL_ExpenseTypeRoot,
			PL_General,
			PL_GeoZoneItem,
			PL_GeoZoneRoot,
			PL_PriceListItem,
			PL_PriceZoneItem,
			PL_PriceZoneRoot,
			PL_ServiceTypeItem,
			PL_ServiceTypeOffTimeItem,
			PL_ServiceTypeOffTimeRoot,
			PL_ServiceTypeRoot,
			PL_VehicleTypeItem,
			PL_VehicleTypeRoot,
			Preview,
			PreviousPage,
			ArrowBlue,
			ArrowRed,
			Properties,
			Refresh,
			Refresh2,
			Report,
			Save,
			Schedule,
			Schedule32,
			ScheduledDelivery,
			Search,
			SendMail,
			SendMail32,
			ShiftAddresses,
			SortAscending,
			SortDescending,
			Split,
			Subcontractor,
			Table,
			TaxRate,
			Terminology,
			Test,
			TrafficLightGreen,
			TrafficLightRed,
			TrafficLightYellow,
			Delete,
			Trashed,
			User,
			User2,
			UserBarred2,
			UserGroup,
			UserGroup2,
			Vehicle,
			Vehicle2,
			Vehicle3,
			VehicleType,
			WebOpen,
			WebTransfer,
			Copy,
			ZoomIn,
			ZoomOut,
			Supplier,
			NoIcon,
			AccountingScheme,
			InvoicePeriodType,
			/// <summary>
			/// The explicit 178 skips 177, the value InvoicePeriodType + 1 would give. That gap is
			/// filled by another DataEdit32.ico load placed between InvoicePeriodType.ico and
			/// DeliveryOption.ico.
			/// </summary>
			DeliveryOption = 178,
			MobileDevice,
			WorkType,
			WorkingSession,
			CustomerInvoiceInterval,
			ZoneDirectionCode,
			NotificationType,
			NotificationPreference,
			PL_PriceModeRoot,
			PL_PriceModeZoneZone,
			/// <summary>
			/// The explicit values from here to PL_PriceCollectionItem equal the count that runs on from
			/// the entry before each, so they only pin positions already implied by order. If an
			/// earlier entry changes, the numbering and the load order no longer agree.
			/// </summary>
			MessageGroup = 188,
			Message,
			Hub,
			INV_MenuInvoice,
			INV_OpenPeriod,
			INV_EditableInvoice,
			INV_LockedInvoice,
			INV_ClosedPeriod,
			INV_OpenInvoice,
			INV_InvalidInvoice,
			INV_InvalidPeriod,
			INV_InvoiceInfo,
			INV_ClosePeriod,
			INV_RecalculatePeriod,
			INV_RecalculateInvoice,
			INV_PrintAll,
			CreateArchive = 204,
			PAM_Account,
			PAM_AccountDeleted,
			PAM_Invoice,
			PAM_InvoiceDeleted,
			PAM_Payment,
			PAM_PaymentDeleted,
			Payment,
			SalesLedger,
			Access,
			ChangePassword,
			Logoff,
			Quit,
			DeliverySearch,
			About,
			INV_ShowGraph,
			INV_CreateInvoice,
			Indent = 221,
			Outdent = 222,
            PL_PriceListRoot = 223,
            PL_ServiceListItem = 224,
            PL_ServiceListRoot = 225,
            PL_PriceCollectionRoot = 226,
            PL_PriceCollectionItem = 227,
            /// <summary>
            /// Counting resumes from the explicit PL_PriceCollectionItem = 227, so MapDragMode is
            /// 228 and each later member is one more, up to ArrowLeft at 318.
            /// </summary>
            MapDragMode,
            MapSelectMode,
            MapZoomIn,
            MapZoomOut,
            PL_PriceCollectionCalculation,
            AccountingSchemeAcount,
            PL_GeoZoneCollectionRoot,
            PL_GeoZoneCollectionItem,
            PL_PriceZoneCollectionRoot,
            PL_PriceZoneCollectionItem,
            AccountsReceivable,
            LC_AssignmentStatusRoot,
            LC_AssignmentStatusItem,
            DCO_GenerateSelected,
            DCO_GenerateAll,
            DS_OrderMode,
            GSO_OrderGenerateAll,
            GSO_OrderGenerateSelected,
            GSO_GenerateAll,
            GSO_RouteGenerateAll,
            GSO_RouteGenerateSelected,
            PL_OffTimeGroupRoot,
            PL_OffTimeGroup,
            PL_OffTimeItemRoot,
            PL_OffTimeItem,
            AddService,
            CustomerCostPool,
            CustomerStatisticalGroup,
            FuelExtraGroup,
            InvoicePaymentCondition,
            Expense,
            DirectExpense,
            ProofOfDeliveryType,
            Route,
            CorrectionCustomerSuggestion,
            CorrectionRejected,
            CorrectionSuggestion,
            PL_RuralDistrict,
            PL_RuralDistrictRoot,
            CapacityType,
            PL_ProductItem,
            PL_ProductRoot,
            FreightBillRegistration,
            GenerateScheduledOrders,
            SendDailyConfirmations,
            ProofOfDelivery,
            DispatchDriverDimensions,
            DispatchDriverStatus,
            SupplierBills,
            Form,
            FormControl,
            FormFlowEditor,
            OrderEntrySettings,
            Salary,
            SalaryLocked,
            SalaryPeriod,
            SalaryInfo,
            SalaryRecalculate,
            SalaryPeriodLocked,
            OrderRule,
            BillAdditionType,
            SalaryAgreement,
            ProofOfDeliveryTimeLimit,
            CorrectionCommentType,
            SupplierBillPeriodType,
            CollectionFreight,
            Missed,
            ScheduledTemplate,
            ExportToExcel,
            GeneralItem,
            OrderTab,
            OrderTabItem,
            PDF,
            EmployeeInactive,
            SubcontractorInactive,
            Correction_PunishOff,
            Correction_PunishOk,
            Correction_PunishResourceMissing,
            Correction_PunishPriceMissing,
            PaymentImport_Ok,
            PaymentImport_Warning,
            PaymentImport_Error,
            PaymentImport_Info,
            MultiPrint,
            MultiPreview,
            ResourceLoan,
            ResourceLoanPayment,
            ArrowUp,
            ArrowDown,
            ArrowRight,
            ArrowLeft,
            DispatchingConsignment,
            /// <summary>
            /// 321 pins this index and skips 320, since DispatchingConsignment is 319. The
            /// constructor loads DataEdit32.ico once more to occupy 320. The members that follow
            /// count on from it: CustomerProject is
            /// 322, and so on to TripCompleted at 328.
            /// </summary>
            INV_AutoPayPeriod = 321,
            CustomerProject,
            CustomerProjectNumber,
            K2Dispatch,
            K2Order,
            SupplierReference,
            Trip,
            /// <summary>
            /// Last member, at 328. A new image goes after it here, with its AddIcon call placed
            /// after TripCompleted.ico so the next index, 329, matches.
            /// </summary>
            TripCompleted
        }

        #endregion

        #region Get Images

        /// <summary>
        /// Assembly searched for the embedded icons. It is set at the start of the constructor's
        /// first try block and read by every AddIcon call, so that block must run before any icon
        /// is added. If the lookup fails it stays null, and every AddIcon call then throws inside
        /// its own try and adds nothing.
        /// </summary>
        private readonly Assembly ass = null;

        /// <summary>
        /// Built from K2.ico in the constructor and null if that load throws. It is a separate
        /// object from the K2 entry in ImageList, which is loaded again from the same resource at
        /// index 78.
        /// </summary>
        public Icon ProgramIcon { get; }

        /// <summary>
        /// WPF pack URI that points at Images/K2.ico as a component resource of the
        /// Quavozo.K2.Common assembly. This is a different resource path from the embedded icon
        /// prefix that AddIcon uses, and nothing here checks that it exists.
        /// </summary>
        public string WPFProgramIcon => "pack://application:,,,/Quavozo.K2.Common;component/Images/K2.ico";

        /// <summary>
        /// Built from K2Order.ico right after ProgramIcon, in the same try block. If the
        /// ProgramIcon load throws, this line is never reached and OrderIcon stays null too. The
        /// same file is also added to ImageList at index 325, K2Order.
        /// </summary>
        public Icon OrderIcon { get; }

        /// <summary>
        /// Created by the initializer before the constructor body runs, with default settings, and
        /// filled only through AddIcon. Its index order is the contract that ImagePositions and
        /// GetImage rely on.
        /// </summary>
        public ImageList ImageList { get; } = new ImageList();

		// CONSTRUCTOR
		public ImageContainer()
		{
            #region ProgramIcon

            // Any exception in this block is dropped without logging and leaves one or both icons
            // null. Because ass is assigned first, a failure while reading an icon still leaves
            // the assembly set for the icon loads below.
            try
            {
                // GetType() returns the runtime type, so the assembly searched is the one that
                // defines the actual class of this instance. For a subclass in another assembly,
                // that would be the subclass's assembly.
                ass = Assembly.GetAssembly(GetType());
                // The resource name is the same fixed prefix that AddIcon prepends to file names,
                // followed by K2.ico.
                Stream iconStream = ass.GetManifestResourceStream("Quavozo.K2.Common.icon.K2.ico");
                ProgramIcon = new Icon(iconStream);
                iconStream = ass.GetManifestResourceStream("Quavozo.K2.Common.icon.K2Order.ico");
                OrderIcon = new Icon(iconStream);
            }
            catch (Exception)
            {
            }

            #endregion

            #region Icons

            // The order of the calls below is the index order of ImagePositions: the nth call that
            // succeeds fills index n − 1. For example, the thirty-first call, Dispatch.ico, lands
            // at 30 only if all thirty earlier calls each added an image.
            try
            {
                AddIcon("Account.ico");
                AddIcon("AccessLevel_0.ico");
                AddIcon("AccessLevel_1.ico");
                AddIcon("AccessLevel_2.ico");
                AddIcon("AccessLevel_3.ico");
                AddIcon("FileExport.ico");
                AddIcon("FileImport.ico");
                AddIcon("PriceOK.ico");
                AddIcon("Print.ico");
                AddIcon("PrintExport.ico");
                AddIcon("Bank.ico");
                AddIcon("BankAccountType.ico");
                AddIcon("Todo.ico");
                AddIcon("Check.ico");
                AddIcon("Inactive.ico");
                AddIcon("CopyDelivery.ico");
                AddIcon("CopyDeliveryPrice.ico");
                AddIcon("Correction.ico");
                AddIcon("Country.ico");
                AddIcon("Currency.ico");
                AddIcon("Customer.ico");
                AddIcon("CustomerCategory.ico");
                AddIcon("CustomerOrderNotAllowed.ico");
                AddIcon("CustomerReference.ico");
                AddIcon("Cut.ico");
                AddIcon("DataEdit.ico");
                // Index 26, ImagePositions.DataEdit. The same file is loaded three more times
                // below to occupy the indices the enum skips.
                AddIcon("DataEdit32.ico");
                AddIcon("DBSave.ico");
                AddIcon("Delivery.ico");
                // Fills index 29, the slot skipped by Dispatch = 30; no ImagePositions member has
                // this value, so GetImage never reaches this copy through a named member.
                AddIcon("DataEdit32.ico");
                AddIcon("Dispatch.ico");
                AddIcon("DS_ColumnItem.ico");
                AddIcon("DS_ColumnRoot.ico");
                // Lands at index 33, which is what GetImage returns for
                // ImagePositions.DS_SettingsGroupItem.
                AddIcon("DS_CommonItem.ico");
                AddIcon("DS_CommonRoot.ico");
                AddIcon("DS_General.ico");
                AddIcon("DS_PanesItem.ico");
                AddIcon("DS_PanesRoot.ico");
                AddIcon("DS_UserSpecificItem.ico");
                AddIcon("DS_UserSpecificRoot.ico");
                AddIcon("DS_UserSpecificUser.ico");
                AddIcon("DS_WindowColumnItem.ico");
                AddIcon("DS_WindowColumnRoot.ico");
                AddIcon("DS_WindowItem.ico");
                AddIcon("DS_WindowRoot.ico");
                AddIcon("DS_WindowStatusItem.ico");
                AddIcon("DS_WindowStatusRoot.ico");
                AddIcon("DS_WIndowTargetItem.ico");
                AddIcon("DS_WindowTargetRoot.ico");
                AddIcon("Edit.ico");
                AddIcon("EditPen.ico");
                AddIcon("Employee.ico");
                AddIcon("EmployeeQuit.ico");
                AddIcon("OrderUp.ico");
                AddIcon("OrderDown.ico");
                AddIcon("Quavozo.ico");
                AddIcon("Folder.ico");
                AddIcon("Help.ico");
                AddIcon("Holiday.ico");
                AddIcon("HTMLDocument.ico");
                AddIcon("ICQGroup.ico");
                AddIcon("ICQGroupDown.ico");
                AddIcon("ICQGroupDownSelected.ico");
                AddIcon("ICQGroupSelected.ico");
                AddIcon("ICQPerson.ico");
                AddIcon("ICQPersonAway.ico");
                AddIcon("ICQPersonAwaySelected.ico");
                AddIcon("ICQPersonBusy.ico");
                AddIcon("ICQPersonBusySelected.ico");
                AddIcon("ICQPersonInactive.ico");
                AddIcon("ICQPersonInactiveSelected.ico");
                AddIcon("ICQPersonSelected.ico");
                AddIcon("Internet.ico");
                AddIcon("InvoiceAdminFee.ico");
                AddIcon("InvoiceAdminFeeGroup.ico");
                AddIcon("IT_General.ico");
                AddIcon("IT_Scheme.ico");
                AddIcon("IT_Template.ico");
                // Index 78, ImagePositions.K2; the same resource that the constructor already
                // loaded into ProgramIcon.
                AddIcon("K2.ico");
                AddIcon("LC_LifeCycleItem.ico");
                AddIcon("LC_LifeCycleRoot.ico");
                AddIcon("LC_StatusInformationItem.ico");
                AddIcon("LC_StatusInformationRoot.ico");
                AddIcon("LC_StatusItem.ico");
                AddIcon("LC_StatusMiss.ico");
                AddIcon("LC_StatusRoot.ico");
                AddIcon("LC_StatusTrash.ico");
                AddIcon("LC_ValidNextItem.ico");
                AddIcon("LC_ValidNextRoot.ico");
                AddIcon("Municipality.ico");
                AddIcon("New.ico");
                AddIcon("NewGroup.ico");
                AddIcon("NewUser.ico");
                AddIcon("NextPage.ico");
                AddIcon("NextWindow.ico");
                AddIcon("Note.ico");
                AddIcon("NoTerminology.ico");
                AddIcon("Office.ico");
                AddIcon("Open.ico");
                AddIcon("OrderAlphabetical.ico");
                AddIcon("OrderReception.ico");
                AddIcon("Padlock.ico");
                AddIcon("Paste.ico");
                AddIcon("PL_AddServiceTypeItem.ico");
                AddIcon("PL_AddServiceTypeOffTimeItem.ico");
                AddIcon("PL_AddServiceTypeOffTimeRoot.ico");
                AddIcon("PL_AddServiceTypeRoot.ico");
                AddIcon("PL_DiscountAllItem.ico");
                AddIcon("PL_DiscountAllRoot.ico");
                AddIcon("PL_DiscountCustomer.ico");
                AddIcon("PL_DiscountCustomerDiscount.ico");
                AddIcon("PL_DiscountCustomerRoot.ico");
                AddIcon("PL_DiscountGroup.ico");
                AddIcon("PL_DiscountGroupDiscount.ico");
                AddIcon("PL_DiscountGroupRoot.ico");
                AddIcon("PL_DiscountRoot.ico");
                AddIcon("PL_ExpenseTypeItem.ico");
                AddIcon("PL_ExpenseTypeRoot.ico");
                AddIcon("PL_General.ico");
                AddIcon("PL_GeoZoneItem.ico");
                AddIcon("PL_GeoZoneRoot.ico");
                AddIcon("PL_PriceListItem.ico");
                AddIcon("PL_PriceZoneItem.ico");
                AddIcon("PL_PriceZoneRoot.ico");
                AddIcon("PL_ServiceTypeItem.ico");
                AddIcon("PL_ServiceTypeOffTimeItem.ico");
                AddIcon("PL_ServiceTypeOffTimeRoot.ico");
                AddIcon("PL_ServiceTypeRoot.ico");
                AddIcon("PL_VehicleTypeItem.ico");
                AddIcon("PL_VehicleTypeRoot.ico");
                AddIcon("Preview.ico");
                AddIcon("PreviousPage.ico");
                AddIcon("ArrowBlue.ico");
                AddIcon("ArrowRed.ico");
                AddIcon("Properties.ico");
                AddIcon("Refresh.ico");
                AddIcon("Refresh2.ico");
                AddIcon("Report.ico");
                AddIcon("Save.ico");
                AddIcon("Schedule.ico");
                AddIcon("Schedule32.ico");
                AddIcon("ScheduledDelivery.ico");
                AddIcon("Search.ico");
                AddIcon("SendMail.ico");
                AddIcon("SendMail32.ico");
                AddIcon("ShiftAddresses.ico");
                AddIcon("SortAscending.ico");
                AddIcon("SortDescending.ico");
                AddIcon("Split.ico");
                AddIcon("Subcontractor.ico");
                AddIcon("Table.ico");
                AddIcon("TaxRate.ico");
                AddIcon("Terminology.ico");
                AddIcon("Test.ico");
                AddIcon("TrafficLightGreen.ico");
                AddIcon("TrafficLightRed.ico");
                AddIcon("TrafficLightYellow.ico");
                AddIcon("Delete.ico");
                AddIcon("Trashed.ico");
                AddIcon("User.ico");
                AddIcon("User2.ico");
                AddIcon("UserBarred2.ico");
                AddIcon("UserGroup.ico");
                AddIcon("UserGroup2.ico");
                AddIcon("Vehicle.ico");
                AddIcon("Vehicle2.ico");
                AddIcon("Vehicle3.ico");
                AddIcon("VehicleType.ico");
                AddIcon("WebOpen.ico");
                AddIcon("WebTransfer.ico");
                AddIcon("Copy.ico");
                AddIcon("ZoomIn.ico");
                AddIcon("ZoomOut.ico");
                AddIcon("Supplier.ico");
                AddIcon("NoIcon.ico");
                AddIcon("AccountingScheme.ico");
                AddIcon("InvoicePeriodType.ico");
                // Fills index 177, the slot skipped by DeliveryOption = 178, so that
                // DeliveryOption.ico on the next line lands at 178.
                AddIcon("DataEdit32.ico");
                AddIcon("DeliveryOption.ico");
                AddIcon("MobileDevice.ico");
                AddIcon("WorkType.ico");
                AddIcon("WorkingSession.ico");
                AddIcon("CustomerInvoiceInterval.ico");
                AddIcon("ZoneDirectionCode.ico");
                AddIcon("NotificationType.ico");
                AddIcon("NotificationPreference.ico");
                AddIcon("PL_PriceModeRoot.ico");
                AddIcon("PL_PriceModeZoneZone.ico");
                // Index 188 when all earlier loads succeed, matching the explicit MessageGroup
                // value.
                AddIcon("MessageGroup.ico");
                AddIcon("Message.ico");
                AddIcon("Hub.ico");
                AddIcon("INV_MenuInvoice.ico");
                AddIcon("INV_OpenPeriod.ico");
                AddIcon("INV_EditableInvoice.ico");
                AddIcon("INV_LockedInvoice.ico");
                AddIcon("INV_ClosedPeriod.ico");
                AddIcon("INV_OpenInvoice.ico");
                AddIcon("INV_InvalidInvoice.ico");
                AddIcon("INV_InvalidPeriod.ico");
                AddIcon("INV_InvoiceInfo.ico");
                AddIcon("INV_ClosePeriod.ico");
                AddIcon("INV_RecalculatePeriod.ico");
                AddIcon("INV_RecalculateInvoice.ico");
                AddIcon("INV_PrintAll.ico");
                AddIcon("CreateArchive.ico");
                AddIcon("PAM_Account.ico");
                AddIcon("PAM_AccountDeleted.ico");
                AddIcon("PAM_Invoice.ico");
                AddIcon("PAM_InvoiceDeleted.ico");
                AddIcon("PAM_Payment.ico");
                AddIcon("PAM_PaymentDeleted.ico");
                AddIcon("Payment.ico");
                AddIcon("SalesLedger.ico");
                AddIcon("Access.ico");
                AddIcon("ChangePassword.ico");
                AddIcon("Logoff.ico");
                AddIcon("Quit.ico");
                AddIcon("DeliverySearch.ico");
                AddIcon("About.ico");
                AddIcon("INV_ShowGraph.ico");
                AddIcon("INV_CreateInvoice.ico");
                AddIcon("Indent.ico");
                AddIcon("Outdent.ico");
                AddIcon("PL_PriceListRoot.ico");
                AddIcon("PL_ServiceListItem.ico");
                AddIcon("PL_ServiceListRoot.ico");
                AddIcon("PL_PriceCollectionRoot.ico");
                AddIcon("PL_PriceCollectionItem.ico");
                // Index 228, first of the members after the run of explicit values that ends at
                // PL_PriceCollectionItem = 227.
                AddIcon("MapDragMode.ico");
                AddIcon("MapSelectMode.ico");
                AddIcon("MapZoomIn.ico");
                AddIcon("MapZoomOut.ico");
                AddIcon("PL_PriceCollectionCalculation.ico");
                AddIcon("AccountingSchemeAcount.ico");
                AddIcon("PL_GeoZoneCollectionRoot.ico");
                AddIcon("PL_GeoZoneCollectionItem.ico");
                AddIcon("PL_PriceZoneCollectionRoot.ico");
                AddIcon("PL_PriceZoneCollectionItem.ico");
                AddIcon("AccountsReceivable.ico");
                AddIcon("LC_AssignmentStatusRoot.ico");
                AddIcon("LC_AssignmentStatusItem.ico");
                AddIcon("DCO_GenerateSelected.ico");
                AddIcon("DCO_GenerateAll.ico");
                AddIcon("DS_OrderMode.ico");
                AddIcon("GSO_OrderGenerateAll.ico");
                AddIcon("GSO_OrderGenerateSelected.ico");
                AddIcon("GSO_GenerateAll.ico");
                AddIcon("GSO_RouteGenerateAll.ico");
                AddIcon("GSO_RouteGenerateSelected.ico");
                AddIcon("PL_OffTimeGroupRoot.ico");
                AddIcon("PL_OffTimeGroup.ico");
                AddIcon("PL_OffTimeItemRoot.ico");
                AddIcon("PL_OffTimeItem.ico");
                AddIcon("AddService.ico");
                AddIcon("CustomerCostPool.ico");
                AddIcon("CustomerStatisticalGroup.ico");
                AddIcon("FuelExtraGroup.ico");
                AddIcon("InvoicePaymentCondition.ico");
                AddIcon("Expense.ico");
                AddIcon("DirectExpense.ico");
                AddIcon("ProofOfDeliveryType.ico");
                AddIcon("Route.ico");
                AddIcon("CorrectionCustomerSuggestion.ico");
                AddIcon("CorrectionRejected.ico");
                AddIcon("CorrectionSuggestion.ico");
                AddIcon("PL_RuralDistrict.ico");
                AddIcon("PL_RuralDistrictRoot.ico");
                AddIcon("CapacityType.ico");
                AddIcon("PL_ProductItem.ico");
                AddIcon("PL_ProductRoot.ico");
                AddIcon("FreightBillRegistration.ico");
                AddIcon("GenerateScheduledOrders.ico");
                AddIcon("SendDailyConfirmations.ico");
                AddIcon("ProofOfDelivery.ico");
                AddIcon("DispatchDriverDimensions.ico");
                AddIcon("DispatchDriverStatus.ico");
                AddIcon("SupplierBills.ico");
                AddIcon("Form.ico");
                AddIcon("FormControl.ico");
                AddIcon("FormFlowEditor.ico");
                AddIcon("OrderEntrySettings.ico");
                AddIcon("Salary.ico");
                AddIcon("SalaryLocked.ico");
                AddIcon("SalaryPeriod.ico");
                AddIcon("SalaryInfo.ico");
                AddIcon("SalaryRecalculate.ico");
                AddIcon("SalaryPeriodLocked.ico");
                AddIcon("OrderRule.ico");
                AddIcon("BillAdditionType.ico");
                AddIcon("SalaryAgreement.ico");
                AddIcon("ProofOfDeliveryTimeLimit.ico");
                AddIcon("CorrectionCommentType.ico");
                AddIcon("SupplierBillPeriodType.ico");
                AddIcon("CollectionFreight.ico");
                AddIcon("Missed.ico");
                AddIcon("ScheduledTemplate.ico");
                AddIcon("ExportToExcel.ico");
                AddIcon("GeneralItem.ico");
                AddIcon("OrderTab.ico");
                AddIcon("OrderTabItem.ico");
                AddIcon("PDF.ico");
                AddIcon("EmployeeInactive.ico");
                AddIcon("SubcontractorInactive.ico");
                AddIcon("Correction_PunishOff.ico");
                AddIcon("Correction_PunishOk.ico");
                AddIcon("Correction_PunishResourceMissing.ico");
                AddIcon("Correction_PunishPriceMissing.ico");
                AddIcon("PaymentImport_Ok.ico");
                AddIcon("PaymentImport_Warning.ico");
                AddIcon("PaymentImport_Error.ico");
                AddIcon("PaymentImport_Info.ico");
                AddIcon("MultiPrint.ico");
                AddIcon("MultiPreview.ico");
                AddIcon("ResourceLoan.ico");
                AddIcon("ResourceLoanPayment.ico");
                AddIcon("ArrowUp.ico");
                AddIcon("ArrowDown.ico");
                AddIcon("ArrowRight.ico");
                AddIcon("ArrowLeft.ico");
                // Index 319, DispatchingConsignment, the last slot before the gap at 320.
                AddIcon("DispatchingConsignment.ico");
                // This is another copy of DataEdit32.ico that occupies index 320, the slot skipped
                // before ImagePositions.INV_AutoPayPeriod.
                AddIcon("DataEdit32.ico");
                // Index 321, INV_AutoPayPeriod, counted only after the copy on the line above has
                // filled 320.
                AddIcon("INV_AutoPayPeriod.ico");
                AddIcon("CustomerProject.ico");
                AddIcon("CustomerProjectNumber.ico");
                AddIcon("K2Dispatch.ico");
                AddIcon("K2Order.ico");
                AddIcon("SupplierReference.ico");
                AddIcon("Trip.ico");
                // Index 328. When every load succeeds, ImageList ends with 329 images, indices 0
                // through 328, matching the largest enum value.
                AddIcon("TripCompleted.ico");
            }
            catch (Exception error)
            {
                // The exception is passed to Util.LogError, and construction finishes with
                // whatever images were added before it. Everything after the failing call is not
                // loaded.
                Util.LogError(error);
            }			
            #endregion
        }

        /// <summary>
        /// Appends one embedded icon to ImageList under the name formed by the fixed prefix plus
        /// the file name, so a file is found only if it is embedded under that exact prefix. Any
        /// exception is swallowed and nothing is added, which shifts every later image down one
        /// index. For example, if Bank.ico failed, GetImage(Bank) would return the BankAccountType
        /// image, and GetImage(TripCompleted) would ask for index 328 in a list of 328 images.
        /// </summary>
        private void AddIcon(string name)
        {
            try
            {
                // The using blocks dispose the stream and the Icon as soon as Images.Add returns.
                using (Stream iconStream = ass.GetManifestResourceStream("Quavozo.K2.Common.icon." + name))
                using (Icon icon = new Icon(iconStream))
                    ImageList.Images.Add(icon);
            }
            catch (Exception)
            {
            }
        }

		#endregion

		#region Public Methods
        
		/// <summary>
		/// Maps an ImagePositions value straight to the image at that index in ImageList. For
		/// example, GetImage(ImagePositions.Dispatch) casts to 30 and returns Images[30], the image
		/// added from Dispatch.ico. The result is right only while every load has succeeded and the
		/// load order still matches the enum.
		/// </summary>
		public Image GetImage(ImagePositions pos)
		{
			int val = (int) pos;
			// There is no range check here. A value at or beyond the number of loaded images,
			// which can happen after a failed load, is passed to the collection indexer unchanged
			// and raises its out-of-range exception.
			return ImageList.Images[val];
		}

		#endregion

        // DESTRUCTOR
		~ImageContainer()
		{
			// Runs when the garbage collector finalizes the instance, at a time the program does
			// not control. ProgramIcon is null when its load in the constructor threw.
			if (ProgramIcon != null)
			{
				ProgramIcon.Dispose();
			}

			// ImageList is created by its initializer and exposed only through a getter, so here
			// it refers to the list that the constructor filled.
			if (ImageList != null)
			{
				ImageList.Dispose();
			}
		}
    }

	#endregion
}
