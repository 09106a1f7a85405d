/*
 * Holds one export configuration row and fills it from an ADO.NET DataRow in two stages.
 * LoadAsSearchResult reads only the four columns a list view needs. Load calls it first and then
 * reads every remaining column, so a full row must carry every column named in both methods. The
 * constructor gives the ids, flags and most strings a starting value, so a new, unsaved instance
 * reads as empty rather than null. The two child lists start empty because neither load method
 * fills them.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	/// <summary>
	/// Derives from ModelBase, which supplies the OFF_Id and IsActive members set below, since
	/// neither is declared in this class.
	/// </summary>
	public class InvoiceExport:ModelBase
	{
		public int IES_Id {get;set;}
		/// <summary>
		/// These nullable ids start at 0, not null, in the constructor. Only Load replaces them,
		/// with whatever Util.CheckForNullableInteger returns for each column.
		/// </summary>
		public int? IES_IET_Id {get;set;}
		public int? IES_REP_Id {get;set;}
		public int? IES_REP_Id_Email {get;set;}
		public int? IES_REP_Id_EmailReminder {get;set;}
		public int? IES_IEM_Id {get;set;}
		public int? IES_REG_Id {get;set;}
		public int? IES_IAM_Id {get;set;}
		/// <summary>
		/// IES_Order is not set in the constructor, so it is 0 on a new instance; Load reads it
		/// with a direct int cast.
		/// </summary>
		public int IES_Order {get;set;}
		public decimal? IES_MailSizeLimitMb {get;set;}
		public string IES_Name {get;set;}
		public string IES_Encoding {get;set;}
		public string IES_FileName {get;set;}
		public string IES_UserId {get;set;}
		public string IES_Password {get;set;}
		public string IES_CustomerCode {get;set;}
		public string IES_OfficeCode {get;set;}
		public string IES_ArchiveFolder {get;set;}
		public string IES_StartText {get;set;}
		public string IES_EndText {get;set;}
		public string IES_FtpUserName {get;set;}
		public string IES_FtpPassword {get;set;}
		public string IES_FtpURL {get;set;}
		public string IES_FtpUploadFolder {get;set;}
		public string IES_FtpUploadTargetFolder {get;set;}
		public bool IES_FtpUseActiveFtp {get;set;}
		public bool IES_FtpUseSecureFtp {get;set;}
		public string IES_ItellaElectronicArchiving {get;set;}
		public string IES_ItellaLetterClass {get;set;}
		public string IES_FinvoiceVersion {get;set;}
		public string IES_FinvoiceSoapSenderId {get;set;}
		public string IES_EdifactUNBSender {get;set;}
		public string IES_EdifactUNBReceiver {get;set;}
		public string IES_EdifactUNBControlReference {get;set;}
		public bool IES_ItellaElectronicCopyDelivery {get;set;}
		public bool IES_ItellaElectronicOnlyDelivery {get;set;}
		public bool IES_ItellaDuplex {get;set;}
		public bool IES_ItellaTest {get;set;}
		public bool IES_FinvoiceUseTagedInvoiceRows {get;set;}
		public bool IES_FinvoiceUseSpecificationRows {get;set;}
		public bool IES_FinvoiceUseSenderId {get;set;}
		public bool IES_FinvoiceUseReceiverId {get;set;}
		public bool IES_FinvoiceUseWeightUnit {get;set;}
		public bool IES_FinvoiceUseVolumeUnit {get;set;}
		public bool IES_FinvoiceUsePackagesUnit {get;set;}
		public bool IES_FinvoiceUseTimeUnit {get;set;}
		public bool IES_FinvoiceUseBBAN {get;set;}
		public bool IES_FinvoiceNoSoapMessage {get;set;}
		public bool IES_FinvoiceKuhneNagel {get;set;}
		public bool IES_TaxIncluded {get;set;}
		public bool IES_OneFilePerInvoice {get;set;}
		public bool IES_UseCustomerNumber {get;set;}
		public bool IES_AttachPdf {get;set;}
		public bool IES_EmailUseOutlook {get;set;}
		public bool IES_EmailUseOfficeAddressAsSender {get;set;}
		public string IES_EmailAddressAllInvoices {get;set;}
		public string IES_XMLValidationSchema {get;set;}
		public bool IES_REG_None {get;set;}
		public bool IES_NotUsedForReminders {get;set;}
		public bool IES_NotUsedForSummaries {get;set;}
		/// <summary>
		/// Neither load method reads UseCount from a row, so it stays at the constructor's 0 unless
		/// a caller assigns it.
		/// </summary>
		public int UseCount {get;set;}
		/// <summary>
		/// Both lists are created empty in the constructor and neither load method adds to them, so
		/// any entries come from callers.
		/// </summary>
		public List<InvoiceExportCollection> InvoiceExportCollections {get;set;}
		public List<InvoiceExportCode> InvoiceExportCodes {get;set;}
		public bool IES_UseSameEmailAddressForAllInvoices {get;set;}
		public bool IES_XmlBaseIncludePdf {get;set;}
		public string IES_TransformTemplate {get;set;}
		/// <summary>
		/// IES_Active is the row's own flag and is separate from the inherited IsActive.
		/// LoadAsSearchResult sets only IES_Active, so a loaded inactive export still has IsActive
		/// true from the constructor.
		/// </summary>
		public bool IES_Active {get;set;}
		
		public InvoiceExport() 
		{
			// Zero rather than null means code that tests HasValue on a fresh instance sees true,
			// with a value of 0.
			this.IES_REP_Id = 0;
			this.IES_REP_Id_Email = 0;
			this.IES_REP_Id_EmailReminder = 0;
			this.IES_IET_Id = 0;
			this.IES_IEM_Id = 0;
			this.IES_REG_Id = 0;
			this.IES_IAM_Id = 0;
			// The mail size limit is the only nullable value that starts as null, so on a new
			// instance an unset limit reads differently from a limit of 0.
			this.IES_MailSizeLimitMb = null;
			this.IES_REG_None = false;
			this.IES_NotUsedForReminders = false;
			this.IES_NotUsedForSummaries = false;
			this.UseCount = 0;
			
			// These strings start empty, so they read as empty rather than null on a new instance.
			// IES_XMLValidationSchema and IES_TransformTemplate are not in this list and stay null
			// until Load.
			this.IES_Name = string.Empty; 
			this.IES_Encoding = string.Empty; 
			this.IES_FileName = string.Empty; 
			this.IES_UserId = string.Empty; 
			this.IES_Password = string.Empty; 
			this.IES_CustomerCode = string.Empty; 
			this.IES_OfficeCode = string.Empty; 
			this.IES_ArchiveFolder = string.Empty; 
			this.IES_StartText = string.Empty; 
			this.IES_EndText = string.Empty; 
			this.IES_FtpUserName = string.Empty; 
			this.IES_FtpPassword = string.Empty; 
			this.IES_FtpURL = string.Empty; 
			this.IES_FtpUploadFolder = string.Empty; 
			this.IES_FtpUploadTargetFolder = string.Empty; 
			
			// A new export starts active in both its own flag and the inherited IsActive set a few
			// lines below.
			this.IES_Active = true;
			this.IES_ItellaElectronicArchiving = string.Empty; 
			this.IES_ItellaLetterClass = string.Empty; 
			this.IES_FinvoiceVersion  = string.Empty; 
			this.IES_FinvoiceSoapSenderId  = string.Empty; 
			this.IES_EdifactUNBSender  = string.Empty; 
			this.IES_EdifactUNBReceiver  = string.Empty; 
			this.IES_EdifactUNBControlReference  = string.Empty; 
			this.IES_EmailAddressAllInvoices = string.Empty;
			this.IsActive = true;
			
			this.InvoiceExportCollections = new List<InvoiceExportCollection>();
			this.InvoiceExportCodes = new List<InvoiceExportCode>();
			
		}
		
		/// <summary>
		/// Reads only OFF_Id, IES_Id, IES_Name and IES_Active, so a search query needs just those
		/// four columns. Each value is a direct cast, so a DBNull in any of them throws
		/// InvalidCastException, and a missing column throws ArgumentException from the DataRow
		/// indexer.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.IES_Id = (int)dr["IES_Id"];
			this.IES_Name = (string)dr["IES_Name"];
			this.IES_Active = (bool)dr["IES_Active"];
		}
		
		public void Load(DataRow dr)
		{
			// Load relies on this call for the id, office id, name and active flag; none of those
			// four are read again below.
			this.LoadAsSearchResult(dr);
			
			// The optional ids go through the Util helper instead of a direct cast, because
			// unboxing DBNull.Value to int? throws InvalidCastException.
			this.IES_IET_Id   = Util.CheckForNullableInteger(dr["IES_IET_Id"]);
			this.IES_REP_Id   = Util.CheckForNullableInteger(dr["IES_REP_Id"]);
			this.IES_REP_Id_Email = Util.CheckForNullableInteger(dr["IES_REP_Id_Email"]);
			this.IES_REP_Id_EmailReminder = Util.CheckForNullableInteger(dr["IES_REP_Id_EmailReminder"]);
			this.IES_IEM_Id   = Util.CheckForNullableInteger(dr["IES_IEM_Id"]);
			this.IES_REG_Id   = Util.CheckForNullableInteger(dr["IES_REG_Id"]);
			this.IES_IAM_Id   = Util.CheckForNullableInteger(dr["IES_IAM_Id"]);
			
			// From here on most columns are unboxed directly, so each must be non-null and of
			// exactly the CLR type named. A column typed smallint arrives as Int16, and the (int)
			// cast on it throws even for a value like 3.
			this.IES_Order = (int )dr["IES_Order"];
			// The mail size limit is the only decimal in the row and goes through the nullable
			// helper, which fits the null default set in the constructor.
			this.IES_MailSizeLimitMb = Util.CheckForNullableDecimal(dr["IES_MailSizeLimitMb"]);
			this.IES_Encoding = (string )dr["IES_Encoding"];
			this.IES_FileName = (string )dr["IES_FileName"];
			this.IES_UserId = (string )dr["IES_UserId"];
			this.IES_Password = (string )dr["IES_Password"];
			this.IES_CustomerCode = (string )dr["IES_CustomerCode"];
			this.IES_OfficeCode = (string )dr["IES_OfficeCode"];
			this.IES_ArchiveFolder = (string )dr["IES_ArchiveFolder"];
			this.IES_StartText = (string )dr["IES_StartText"];
			this.IES_EndText = (string )dr["IES_EndText"];
			this.IES_FtpUserName = (string )dr["IES_FtpUserName"];
			this.IES_FtpPassword = (string )dr["IES_FtpPassword"];
			this.IES_FtpURL = (string )dr["IES_FtpURL"];
			this.IES_FtpUploadFolder = (string )dr["IES_FtpUploadFolder"];
			this.IES_FtpUploadTargetFolder = (string )dr["IES_FtpUploadTargetFolder"];
			this.IES_FtpUseActiveFtp = (bool )dr["IES_FtpUseActiveFtp"];
			this.IES_FtpUseSecureFtp = (bool )dr["IES_FtpUseSecureFtp"];
			this.IES_ItellaElectronicArchiving = (string )dr["IES_ItellaElectronicArchiving"];
			this.IES_ItellaLetterClass = (string )dr["IES_ItellaLetterClass"];
			this.IES_FinvoiceVersion = (string )dr["IES_FinvoiceVersion"];
			this.IES_FinvoiceSoapSenderId = (string )dr["IES_FinvoiceSoapSenderId"];
			this.IES_EdifactUNBSender = (string )dr["IES_EdifactUNBSender"];
			this.IES_EdifactUNBReceiver = (string )dr["IES_EdifactUNBReceiver"];
			this.IES_EdifactUNBControlReference = (string )dr["IES_EdifactUNBControlReference"];
			this.IES_ItellaElectronicCopyDelivery = (bool )dr["IES_ItellaElectronicCopyDelivery"];
			this.IES_ItellaElectronicOnlyDelivery = (bool )dr["IES_ItellaElectronicOnlyDelivery"];
			this.IES_ItellaDuplex = (bool )dr["IES_ItellaDuplex"];
			this.IES_ItellaTest = (bool )dr["IES_ItellaTest"];
			this.IES_FinvoiceUseTagedInvoiceRows = (bool )dr["IES_FinvoiceUseTagedInvoiceRows"];
			this.IES_FinvoiceUseSpecificationRows = (bool )dr["IES_FinvoiceUseSpecificationRows"];
			this.IES_FinvoiceUseSenderId = (bool )dr["IES_FinvoiceUseSenderId"];
			this.IES_FinvoiceUseReceiverId = (bool )dr["IES_FinvoiceUseReceiverId"];
			this.IES_FinvoiceUseWeightUnit = (bool )dr["IES_FinvoiceUseWeightUnit"];
			this.IES_FinvoiceUseVolumeUnit = (bool )dr["IES_FinvoiceUseVolumeUnit"];
			this.IES_FinvoiceUsePackagesUnit = (bool )dr["IES_FinvoiceUsePackagesUnit"];
			this.IES_FinvoiceUseTimeUnit = (bool )dr["IES_FinvoiceUseTimeUnit"];
			this.IES_FinvoiceUseBBAN = (bool )dr["IES_FinvoiceUseBBAN"];
			this.IES_FinvoiceNoSoapMessage = (bool )dr["IES_FinvoiceNoSoapMessage"];
			this.IES_FinvoiceKuhneNagel = (bool )dr["IES_FinvoiceKuhneNagel"];
			this.IES_TaxIncluded = (bool )dr["IES_TaxIncluded"];
			this.IES_OneFilePerInvoice = (bool )dr["IES_OneFilePerInvoice"];
			this.IES_UseCustomerNumber = (bool )dr["IES_UseCustomerNumber"];
			this.IES_AttachPdf = (bool )dr["IES_AttachPdf"];
			this.IES_EmailUseOutlook = (bool )dr["IES_EmailUseOutlook"];
			this.IES_EmailUseOfficeAddressAsSender = (bool )dr["IES_EmailUseOfficeAddressAsSender"];
			// IES_XMLValidationSchema and IES_TransformTemplate are cast directly like the other
			// strings, so after a successful Load they hold strings, while on a new instance they
			// are null.
			this.IES_XMLValidationSchema = (string )dr["IES_XMLValidationSchema"];
			this.IES_REG_None = (bool )dr["IES_REG_None"];
			this.IES_NotUsedForReminders = (bool )dr["IES_NotUsedForReminders"];
			this.IES_NotUsedForSummaries = (bool )dr["IES_NotUsedForSummaries"];
			this.IES_EmailAddressAllInvoices = (string )dr["IES_EmailAddressAllInvoices"];
			this.IES_UseSameEmailAddressForAllInvoices = (bool )dr["IES_UseSameEmailAddressForAllInvoices"];
			this.IES_XmlBaseIncludePdf = (bool )dr["IES_XmlBaseIncludePdf"];
			this.IES_TransformTemplate = (string )dr["IES_TransformTemplate"];
			
			
		}
		
		
	}
	
}
