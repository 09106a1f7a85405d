/*
 * Describes one question or message shown to a user. It records its kind, the buttons it offers,
 * the situation named by QuestionType, two radio button texts with their selection, and an order.
 * Three nested enums hold the kinds, button sets and situations. There is no DataRow loader, so
 * callers set every property directly.
 */
#region Using Directives

using System;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class UserQuestion : ModelBase
    {
        #region Properties
        //Determines whether or not a use will be shown the question if the criteria are met, based on the user's settings.
        public Types Type { get; set; }

        /// <summary>
        /// Left unset, this holds ReponseTypes.Null, the enum's zero member.
        /// </summary>
        public ReponseTypes ResponseType { get; set; }

        /// <summary>
        /// Left unset, this holds 0; QuestionTypes numbers its members from 1.
        /// </summary>
        public QuestionTypes QuestionType { get; set; }

        //The message's title. It supports language tags
        public String Title { get; set; }

        //The message itself. It supports message tags.
        public String Message { get; set; }

        //Any extra information.
        public String Extra { get; set; }

        public String FirstRadioButtonMessage { get; set; }

        public String SecondRadioButtonMessage { get; set; }

        /// <summary>
        /// The suggested value and the current selection are kept apart. The constructor selects
        /// the first radio button, while this suggestion stays false unless a caller sets it.
        /// </summary>
        public Boolean RadioButtonSuggestedValue { get; set; }

        public Boolean FirstRadioButtonSelected { get; set; }

        public Int32 Order { get; set; }

        //Minus one if not applicable
        public Int32 AffectedDeliveriesCount { get; set; }

        //Should the save action be stopped until the user responds to the question?
        public Boolean BlocksSave { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// A new question is active, has the first radio button selected and has order 1. Type and
        /// QuestionType keep their zero defaults until a caller assigns them.
        /// </summary>
        public UserQuestion()
        {
            IsActive = true;
            FirstRadioButtonSelected = true;
            Order = 1;
        }

        #endregion Constructors

        #region Enums

        /// <summary>
        /// Every member has an explicit number, so adding, removing or reordering members leaves
        /// the other numbers unchanged. Anything stored or compared as an integer keeps its meaning
        /// only while these numbers stay as written.
        /// </summary>
        public enum QuestionTypes
        {
            ConfirmChangePriceItems = 1,

            ConfirmChangeDeliveryTimes = 2,

            ConfirmChangeReadyForInvoicing = 3,

            ConfirmChangeValidOrder = 4,

            ConfirmChangeVehicleType = 5,

            ConfirmUpgradeToPayingCustomer = 6,

            WarningCustomerBarred = 7,

            ConfirmCopyReferenceCustomerToCustomer = 8,

            ConfirmReplaceNotifications = 9,

            ConfirmReplaceNotificationsEvenWithManualChanges = 10,

            ConfirmChangeNotToBeInvoiced = 11,

            WarningLastPackageIdUsed = 12,

            ConfirmChangeResetOrderDateOnFirstScan = 13,

            ConfirmAddSubPriceItems = 14,

            ConfirmChangePriceItemsDefaultValues = 15,

            ConfirmChangeDoNotExpectPod = 16,

            ConfirmChangeConsolidateOnInscan = 17,

            ConfirmChangeExludeFromTimeFailure = 18,

            ConfirmChangeNoTerminalEDI = 19,

            ConfirmChangeHideUntilScanned = 20,

            ConfirmChangeNotToBeCredited = 21,

            ConfirmSaveCustomerInactive = 22,

            ConfirmSaveLimitedChangesForInvoicedDelivery = 23,

            ValidationPriceItemResourceMissing = 24,

            ErrorSavingDelivery = 25,

            ValidationResourceMandatory = 26,

            ConfirmSaveContainerBusy = 27,

            ConfirmSaveCustomerNotCreditWorthy = 28,

            ConfirmSaveCustomerProjectFormatNotValid = 29,

            ConfirmSaveCustomerOnlyAddress = 30,

            ConfirmSaveCustomerNotAllowedToOrder = 31,

            ConfirmSaveResourceShareTotalIsNot100 = 32,

            ConfirmSaveNoResource = 33,

            ValidationSaveInvoicedOrderAccessRights = 34,

            ConfirmSavePriceCheckReadyForInvoicing = 35,

            ConfirmSaveNoPrice = 36,

            ConfirmSaveZeroPrice = 37,

            ConfirmSaveZeroPriceUncheckNotToBeInvoiced = 38,

            ConfirmVehicleCapacityExceeded = 39,

            ConfirmChangeIncludeInStatistics = 40,

            ConfirmSaveUnsavedChangesForDamages = 41,

            ConfirmSaveUnsavedChangesForCorrections = 42,

            ConfirmChangeHiddenDeliveryOptions = 43,

            WarningDuplicateFreightBillNumber = 44,
        }

        /// <summary>
        /// Null is 0, which is also the default of any unset ReponseTypes field. The other members
        /// name the button sets offered, from a single Ok to pairs such as YesNo or SaveCancel.
        /// </summary>
        public enum ReponseTypes
        {
            Null = 0,
            Ok = 1,
            YesNo = 2,
            SaveCancel = 3,
            OkCancel = 4,
        }

        /// <summary>
        /// Numbering starts at 1, so an unset Types field holds 0, which matches no member here.
        /// </summary>
        public enum Types
        {
            Question = 1,
            Option = 2,
            Information = 3,
            Warning = 4,
            Error = 5,
            Validation = 6,
        }

        #endregion Enums
    }
}
