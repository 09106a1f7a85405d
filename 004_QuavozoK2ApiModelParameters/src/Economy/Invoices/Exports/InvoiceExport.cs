/*
 * Request parameter classes for the invoice export operations: creating, searching, reading,
 * saving, deleting, activating and reordering export definitions, plus lookups of reports, types,
 * methods, regions and codes. All are passive property bags. Most identify their target with
 * OFF_Id, plus IES_Id where one export is addressed. Saving comes in two shapes: a whole
 * InvoiceExport object through mod, or the flat SaveDs field list. Export codes go through their
 * own SaveCodes class.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.Exports
{
    public class InvoiceExportGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceExportSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// ActiveOnly is PascalCase here, unlike the lowercase activeOnly of the economic-unit
        /// search classes; C# treats these as different names.
        /// </summary>
        public bool ActiveOnly { get; set; }
    }

    public class InvoiceExportGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    /// <summary>
    /// Same two fields as GetSingle above; the classes differ only in name, so a handler tells them
    /// apart by type, not content.
    /// </summary>
    public class InvoiceExportGetSingleDsParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    public class InvoiceExportSaveParameter
    {
        /// <summary>
        /// The unqualified InvoiceExport type is brought in by the using directive at the top of
        /// the file; an unset mod is null.
        /// </summary>
        public InvoiceExport mod { get; set; }
    }

    /// <summary>
    /// Carries the export settings as separate properties instead of a model object. Unset ints
    /// read 0, unset bools false and unset strings null. A caller that fills only some fields
    /// therefore still sends defaults for all the others.
    /// </summary>
    public class InvoiceExportSaveDsParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }

        public int IES_REP_Id { get; set; }

        public int IES_REP_Id_Email { get; set; }

        public int IES_REP_Id_EmailReminder { get; set; }

        public int IES_IET_Id { get; set; }

        public int IES_IEM_Id { get; set; }

        public int IES_REG_Id { get; set; }

        public int IES_IAM_Id { get; set; }

        /// <summary>
        /// This is the only nullable number in the class. Left unset it is null, which a handler
        /// can tell apart from an explicit 0.
        /// </summary>
        public decimal? IES_MailSizeLimitMb { get; set; }

        public string IES_Name { get; set; }

        public string IES_Encoding { get; set; }

        public string IES_FileName { get; set; }

        public string IES_UserId { get; set; }

        public string IES_Password { get; set; }

        public string IES_CustomerCode { get; set; }

        public string IES_OfficeCode { get; set; }

        public string IES_ArchiveFolder { get; set; }

        public string IES_StartText { get; set; }

        public string IES_EndText { get; set; }

        public string IES_FtpURL { get; set; }

        public string IES_FtpUserName { get; set; }

        public string IES_FtpPassword { get; set; }

        public string IES_FtpUploadFolder { get; set; }

        public string IES_FtpUploadTargetFolder { get; set; }

        public bool IES_FtpUseActiveFtp { get; set; }

        public bool IES_FtpUseSecureFtp { get; set; }

        public string IES_ItellaElectronicArchiving { get; set; }

        public string IES_ItellaLetterClass { get; set; }

        public string IES_FinvoiceVersion { get; set; }

        public string IES_FinvoiceSoapSenderId { get; set; }

        public bool IES_TaxIncluded { get; set; }

        public bool IES_OneFilePerInvoice { get; set; }

        public bool IES_UseCustomerNumber { get; set; }

        public bool IES_ItellaDuplex { get; set; }

        public bool IES_ItellaTest { get; set; }

        public bool IES_ItellaElectronicCopyDelivery { get; set; }

        public bool IES_ItellaElectronicOnlyDelivery { get; set; }

        public bool IES_FinvoiceUseTagedInvoiceRows { get; set; }

        public bool IES_FinvoiceUseSpecificationRows { get; set; }

        public bool IES_FinvoiceUseSenderId { get; set; }

        public bool IES_FinvoiceUseReceiverId { get; set; }

        public bool IES_FinvoiceUseWeightUnit { get; set; }

        public bool IES_FinvoiceUseVolumeUnit { get; set; }

        public bool IES_FinvoiceUsePackagesUnit { get; set; }

        public bool IES_FinvoiceUseTimeUnit { get; set; }

        public bool IES_FinvoiceUseBBAN { get; set; }

        public bool IES_FinvoiceNoSoapMessage { get; set; }

        public bool IES_FinvoiceKuhneNagel { get; set; }

        public bool IES_AttachPdf { get; set; }

        public bool IES_EmailUseOutlook { get; set; }

        public bool IES_EmailUseOfficeAddressAsSender { get; set; }

        /// <summary>
        /// IES_REG_None is a separate bool from IES_REG_Id, so both are always sent together, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        public bool IES_REG_None { get; set; }

        public bool IES_NotUsedForReminders { get; set; }

        public bool IES_NotUsedForSummaries { get; set; }

        public string IES_EdifactUNBSender { get; set; }

        public string IES_EdifactUNBReceiver { get; set; }

        public string IES_EdifactUNBControlReference { get; set; }

        public string IES_EmailAddressAllInvoices { get; set; }

        public bool IES_UseSameEmailAddressForAllInvoices { get; set; }

        public bool IES_XmlBaseIncludePdf { get; set; }

        public string IES_TransformTemplate { get; set; }
    }

    /// <summary>
    /// Holds one code row: ICO_Code plus the ids it is tied to, including one ICO_EUn_Id for each n
    /// from 1 to 5, the same count as the numbered economic-unit parameter sets.
    /// </summary>
    public class InvoiceExportSaveCodesParameter
    {
        public int OFF_Id { get; set; }

        public int ICO_Id { get; set; }

        public int ICO_IES_Id { get; set; }

        public int ICO_TAX_Id { get; set; }

        public int ICO_REG_Id { get; set; }

        /// <summary>
        /// Any of these five ids left unset is sent as 0.
        /// </summary>
        public int ICO_EU1_Id { get; set; }

        public int ICO_EU2_Id { get; set; }

        public int ICO_EU3_Id { get; set; }

        public int ICO_EU4_Id { get; set; }

        public int ICO_EU5_Id { get; set; }

        public int ICO_CCP_Id { get; set; }

        public string ICO_Code { get; set; }
    }

    public class InvoiceExportCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    /// <summary>
    /// Same fields as CheckDelete above; no ordering between the two calls is enforced by these
    /// classes.
    /// </summary>
    public class InvoiceExportDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    public class InvoiceExportSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }

        public bool IES_Active { get; set; }
    }

    /// <summary>
    /// GetAll has exactly the same shape as Search above: OFF_Id plus ActiveOnly.
    /// </summary>
    public class InvoiceExportGetAllParameter
    {
        public int OFF_Id { get; set; }

        public bool ActiveOnly { get; set; }
    }

    public class InvoiceExportGetAllSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    /// <summary>
    /// These four lookups take only OFF_Id, so they cannot be narrowed to one export.
    /// </summary>
    public class InvoiceExportGetAllReportsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceExportGetAllTypesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceExportGetAllMethodsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceExportGetAllRegionsParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Codes are requested per export through IES_Id, matching the ICO_IES_Id carried when a code
    /// is saved.
    /// </summary>
    public class InvoiceExportGetAllCodesParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    public class InvoiceExportChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }

        public bool Up { get; set; }
    }

    public class InvoiceExportChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// falling is lowercase, unlike Up in the class above, and defaults to false.
        /// </summary>
        public bool falling { get; set; }
    }
}
