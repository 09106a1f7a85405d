/*
 * Maps one database row of invoice export settings onto a cache object, copying each column into
 * the property of the same name or into the inherited OFF_Id, Id, Name, Order and IsActive
 * members. The DataRow constructor and Load both run LoadAsSearchResult, so every path fills the
 * same properties in the same order. Nullable integer and decimal columns and two of the string
 * columns pass through Util helpers. Every other column is cast directly, so the row must carry
 * each named column with a non-null value of the matching type.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceExport : CacheItemModelBase
	{
		/// <summary>
		/// The nullable link ids are read through Util.CheckForNullableInteger rather than a direct
		/// cast.
		/// </summary>
		public int? IES_IET_Id { get; set; }
		public int? IES_REP_Id { get; set; }
		public int? IES_REP_Id_Email { get; set; }
		public int? IES_REP_Id_EmailReminder { get; set; }
		public int? IES_IEM_Id { get; set; }
		public int? IES_REG_Id { get; set; }
		public int? IES_IAM_Id { get; set; }
		/// <summary>
		/// The only decimal setting; it is read through Util.CheckForNullableDecimal.
		/// </summary>
		public decimal? IES_MailSizeLimitMb { get; set; }
		/// <summary>
		/// String settings are cast straight from the row. The exceptions are
		/// IES_XMLValidationSchema and IES_TransformTemplate, which go through
		/// Util.CheckForNullString.
		/// </summary>
		public string IES_Encoding { get; set; }
		public string IES_FileName { get; set; }
		public string IES_UserId { get; set; }
		public string IES_Password { get; set; }
		public string IES_CustomerCode { get; set; }
		public string IES_OfficeCode { get; set; }
		public string IES_ArchiveFolder { get; set; }
		public string IES_StartText { get; set; }
		public string IES_EndText { get; set; }
		public string IES_FtpUserName { get; set; }
		public string IES_FtpPassword { get; set; }
		public string IES_FtpURL { get; set; }
		public string IES_FtpUploadFolder { get; set; }
		public string IES_FtpUploadTargetFolder { get; set; }
		/// <summary>
		/// Every boolean flag is a direct cast, so its column must hold a bool and not DBNull.
		/// </summary>
		public bool IES_FtpUseActiveFtp { get; set; }
		public bool IES_FtpUseSecureFtp { get; set; }
		public string IES_ItellaElectronicArchiving { get; set; }
		public string IES_ItellaLetterClass { get; set; }
		public string IES_FinvoiceVersion { get; set; }
		public string IES_FinvoiceSoapSenderId { get; set; }
		public string IES_EdifactUNBSender { get; set; }
		public string IES_EdifactUNBReceiver { get; set; }
		public string IES_EdifactUNBControlReference { get; set; }
		public bool IES_ItellaElectronicCopyDelivery { get; set; }
		public bool IES_ItellaElectronicOnlyDelivery { get; set; }
		public bool IES_ItellaDuplex { get; set; }
		public bool IES_ItellaTest { get; set; }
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
		public bool IES_TaxIncluded { get; set; }
		public bool IES_OneFilePerInvoice { get; set; }
		public bool IES_UseCustomerNumber { get; set; }
		public bool IES_AttachPdf { get; set; }
		public bool IES_EmailUseOutlook { get; set; }
		public bool IES_EmailUseOfficeAddressAsSender { get; set; }
		public string IES_XMLValidationSchema { get; set; }
		public bool IES_REG_None { get; set; }
		public bool IES_NotUsedForReminders { get; set; }
		public bool IES_NotUsedForSummaries { get; set; }
		public string IES_EmailAddressAllInvoices { get; set; }
		public bool IES_UseSameEmailAddressForAllInvoices { get; set; }
		public bool IES_XmlBaseIncludePdf { get; set; }
		public string IES_TransformTemplate { get; set; }


		/// <summary>
		/// Leaves the properties declared here at their defaults (null, false or 0), for callers
		/// that fill the object by hand.
		/// </summary>
		public InvoiceExport() { }
		/// <summary>
		/// Fills the object at construction through Load, so any cast failure propagates out of the
		/// constructor.
		/// </summary>
		public InvoiceExport(DataRow dr)
		{
			Load(dr);
		}


		/// <summary>
		/// Assigns in column order with no exception handling. If a cast fails midway, for example
		/// on a DBNull in IES_FileName, InvalidCastException is thrown after OFF_Id through
		/// IES_Encoding are already set, leaving the object partly filled. A column absent from the
		/// row makes the DataRow indexer throw ArgumentException instead.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr)
		{
			// Both keys are unboxed as int, so these columns must be typed int: a long or short
			// column throws InvalidCastException.
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["IES_Id"];
			IES_IET_Id = Util.CheckForNullableInteger(dr["IES_IET_Id"]);
			IES_REP_Id = Util.CheckForNullableInteger(dr["IES_REP_Id"]);
			IES_REP_Id_Email = Util.CheckForNullableInteger(dr["IES_REP_Id_Email"]);
			IES_REP_Id_EmailReminder = Util.CheckForNullableInteger(dr["IES_REP_Id_EmailReminder"]);
			IES_IEM_Id = Util.CheckForNullableInteger(dr["IES_IEM_Id"]);
			IES_REG_Id = Util.CheckForNullableInteger(dr["IES_REG_Id"]);
			IES_IAM_Id = Util.CheckForNullableInteger(dr["IES_IAM_Id"]);
			// The inherited Order and Name are fed from the prefixed IES_Order and IES_Name
			// columns.
			Order = (int)dr["IES_Order"];
			IES_MailSizeLimitMb = Util.CheckForNullableDecimal(dr["IES_MailSizeLimitMb"]);
			Name = (string)dr["IES_Name"];
			IES_Encoding = (string)dr["IES_Encoding"];
			IES_FileName = (string)dr["IES_FileName"];
			IES_UserId = (string)dr["IES_UserId"];
			IES_Password = (string)dr["IES_Password"];
			IES_CustomerCode = (string)dr["IES_CustomerCode"];
			IES_OfficeCode = (string)dr["IES_OfficeCode"];
			IES_ArchiveFolder = (string)dr["IES_ArchiveFolder"];
			IES_StartText = (string)dr["IES_StartText"];
			IES_EndText = (string)dr["IES_EndText"];
			IES_FtpUserName = (string)dr["IES_FtpUserName"];
			IES_FtpPassword = (string)dr["IES_FtpPassword"];
			IES_FtpURL = (string)dr["IES_FtpURL"];
			IES_FtpUploadFolder = (string)dr["IES_FtpUploadFolder"];
			IES_FtpUploadTargetFolder = (string)dr["IES_FtpUploadTargetFolder"];
			IES_FtpUseActiveFtp = (bool)dr["IES_FtpUseActiveFtp"];
			IES_FtpUseSecureFtp = (bool)dr["IES_FtpUseSecureFtp"];
			IES_ItellaElectronicArchiving = (string)dr["IES_ItellaElectronicArchiving"];
			IES_ItellaLetterClass = (string)dr["IES_ItellaLetterClass"];
			IES_FinvoiceVersion = (string)dr["IES_FinvoiceVersion"];
			IES_FinvoiceSoapSenderId = (string)dr["IES_FinvoiceSoapSenderId"];
			IES_EdifactUNBSender = (string)dr["IES_EdifactUNBSender"];
			IES_EdifactUNBReceiver = (string)dr["IES_EdifactUNBReceiver"];
			IES_EdifactUNBControlReference = (string)dr["IES_EdifactUNBControlReference"];
			IES_ItellaElectronicCopyDelivery = (bool)dr["IES_ItellaElectronicCopyDelivery"];
			IES_ItellaElectronicOnlyDelivery = (bool)dr["IES_ItellaElectronicOnlyDelivery"];
			IES_ItellaDuplex = (bool)dr["IES_ItellaDuplex"];
			IES_ItellaTest = (bool)dr["IES_ItellaTest"];
			IES_FinvoiceUseTagedInvoiceRows = (bool)dr["IES_FinvoiceUseTagedInvoiceRows"];
			IES_FinvoiceUseSpecificationRows = (bool)dr["IES_FinvoiceUseSpecificationRows"];
			IES_FinvoiceUseSenderId = (bool)dr["IES_FinvoiceUseSenderId"];
			IES_FinvoiceUseReceiverId = (bool)dr["IES_FinvoiceUseReceiverId"];
			IES_FinvoiceUseWeightUnit = (bool)dr["IES_FinvoiceUseWeightUnit"];
			IES_FinvoiceUseVolumeUnit = (bool)dr["IES_FinvoiceUseVolumeUnit"];
			IES_FinvoiceUsePackagesUnit = (bool)dr["IES_FinvoiceUsePackagesUnit"];
			IES_FinvoiceUseTimeUnit = (bool)dr["IES_FinvoiceUseTimeUnit"];
			IES_FinvoiceUseBBAN = (bool)dr["IES_FinvoiceUseBBAN"];
			IES_FinvoiceNoSoapMessage = (bool)dr["IES_FinvoiceNoSoapMessage"];
			IES_FinvoiceKuhneNagel = (bool)dr["IES_FinvoiceKuhneNagel"];
			IES_TaxIncluded = (bool)dr["IES_TaxIncluded"];
			IES_OneFilePerInvoice = (bool)dr["IES_OneFilePerInvoice"];
			IES_UseCustomerNumber = (bool)dr["IES_UseCustomerNumber"];
			IES_AttachPdf = (bool)dr["IES_AttachPdf"];
			IES_EmailUseOutlook = (bool)dr["IES_EmailUseOutlook"];
			IES_EmailUseOfficeAddressAsSender = (bool)dr["IES_EmailUseOfficeAddressAsSender"];
			// Unlike the string columns above, this column and IES_TransformTemplate pass through
			// Util.CheckForNullString instead of a direct cast.
			IES_XMLValidationSchema = Util.CheckForNullString(dr["IES_XMLValidationSchema"]);
			IES_REG_None = (bool)dr["IES_REG_None"];
			IES_NotUsedForReminders = (bool)dr["IES_NotUsedForReminders"];
			IES_NotUsedForSummaries = (bool)dr["IES_NotUsedForSummaries"];
			IES_EmailAddressAllInvoices = (string)dr["IES_EmailAddressAllInvoices"];
			IES_UseSameEmailAddressForAllInvoices = (bool)dr["IES_UseSameEmailAddressForAllInvoices"];
			IES_XmlBaseIncludePdf = (bool)dr["IES_XmlBaseIncludePdf"];
			IES_TransformTemplate = Util.CheckForNullString(dr["IES_TransformTemplate"]);
			// IsActive is assigned last, from IES_Active, so it stays unset if any earlier column
			// fails.
			IsActive = (bool)dr["IES_Active"];
		}
		/// <summary>
		/// Load only forwards to LoadAsSearchResult, so a search-result row must also carry every
		/// settings column.
		/// </summary>
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
