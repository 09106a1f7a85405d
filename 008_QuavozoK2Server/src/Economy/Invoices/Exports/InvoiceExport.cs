/*
 * Reads and writes one office's invoice export settings through named stored procedures. Each call
 * passes the DatabaseAccess helpers an object array of alternating parameter names and values. Two
 * styles sit side by side: GetNew, Search, GetSingle and Save build or consume Model.InvoiceExport
 * objects, while GetSingleDs, SaveDs and GetAll hand back raw DataSets or take every field as a
 * separate argument for the same procedures. Besides the export rows, the class saves per-export
 * codes, active flags and display order, and returns lookup DataSets of reports, types, methods,
 * regions and codes. Every call except the regions lookup passes the office id, and single records
 * are addressed by an office id plus IES_Id pair.
 */
using System.Data;
using System.Collections.Generic;

using Quavozo.Utility;
using Quavozo.K2.Model;


namespace Quavozo.K2.Server.Economy.Invoices.Exports
{
    /// <summary>
    /// This class is used to access Invoice export settings (crud) data.
    /// </summary>
	public class InvoiceExport : DatabaseAccess, IEditorDataAccess
	{
        /// <summary>
        /// Returns single Invoice export, but with new values.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        public Model.InvoiceExport GetNew(int OFF_Id)
        {
            // No database call is made. Only OFF_Id is set, and every other property keeps
            // whatever the Model.InvoiceExport constructor gives it. This is the same shape
            // GetSingle returns for IES_Id 0, but without the round trip to the database.
            Model.InvoiceExport m = new Model.InvoiceExport();
            m.OFF_Id = OFF_Id;
            return m;
        }

        /// <summary>
        /// Returns all Invoice exports.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ActiveOnly">True if inactive rows must not show.</param>
        public List<Model.InvoiceExport> Search(int OFF_Id, bool ActiveOnly)
        {
            // Runs the same k2_ies_get_all procedure with the same two parameters as GetAll.
            // Unlike GetAll, it maps the rows to models instead of returning the DataSet.
            DataSet ds = ExecuteDataSet("k2_ies_get_all", new object[] {
                "OFF_Id", OFF_Id,
                "ActiveOnly", ActiveOnly
            });
            return FillModelList(ds);
        }

        /// <summary>
        /// Turns the first table of a result into models, one per row, in the order the procedure
        /// returned them. Any further tables in the set are ignored, and an empty first table
        /// yields an empty list rather than null.
        /// </summary>
        private List<Model.InvoiceExport> FillModelList(DataSet ds)
        {
            List<Model.InvoiceExport> l = new List<Model.InvoiceExport>();
            // The set must hold at least one table, or indexing Tables[0] throws before the loop
            // starts.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A new model is created for each row, so no two list entries share an instance.
                Model.InvoiceExport m = new Model.InvoiceExport();
                // The column layout that k2_ies_get_all returns must match what
                // Model.InvoiceExport.Load reads from the row.
                m.Load(dr);
                l.Add(m);
            }
            return l;
        }

        /// <summary>
        /// Returns single Invoice export.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        public Model.InvoiceExport GetSingle(int OFF_Id, int IES_Id)
        {
            // The query runs even when IES_Id is 0, although that branch ignores its result.
            DataSet ds = ExecuteDataSet("k2_ies_get_single", new object[] {
                    "OFF_Id", OFF_Id,
                    "IES_Id", IES_Id});
            // The model is created before the branch, so both paths return a non-null object.
            Model.InvoiceExport m = new Model.InvoiceExport();
            // IES_Id 0 stands for a record not yet saved, so the result is a blank model tied only
            // to the office, as GetNew builds.
            if (IES_Id == 0)
            {
                m.OFF_Id = OFF_Id;
            }
            else
            {
                // Only the first row is read. If the procedure returns no row for a non-zero id,
                // Rows[0] throws instead of yielding null.
                m.Load(ds.Tables[0].Rows[0]);
            }
            return m;
        }
		/// <summary>
		/// Returns single Invoice export.
		/// </summary>
		/// <param name="OFF_Id">Office id.</param>
		/// <param name="IES_Id">Invoice export setting id.</param>
		public DataSet GetSingleDs(int OFF_Id, int IES_Id)
        {
            // Calls the same procedure with the same parameters as GetSingle but returns the
            // unmapped DataSet. There is no special case for IES_Id 0, so the caller gets whatever
            // the procedure returns for that id.
            return ExecuteDataSet("k2_ies_get_single", new object[] {
                    "OFF_Id", OFF_Id,
                    "IES_Id", IES_Id});
        }

        /// <summary>
        /// Saves Invoice export.
        /// </summary>
        public void Save(Model.InvoiceExport mod)
        { 
            // Sends every property of mod to k2_ies_save and overwrites mod.IES_Id with the scalar
            // the procedure returns, so the caller's object holds that id afterward. The direct
            // (int) cast requires the scalar to be a boxed int: a null or DBNull result makes it
            // throw, whereas SaveDs routes the same call through Util.CheckForNullInteger. Each
            // value must sit right after its name; Save and SaveDs send the same set of names, so
            // a parameter added to the procedure belongs in both arrays.
            mod.IES_Id = (int) ExecuteScalar("k2_ies_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "IES_Id", mod.IES_Id,
                "IES_IET_Id", mod.IES_IET_Id,
                "IES_REP_Id", mod.IES_REP_Id,
                "IES_REP_Id_Email", mod.IES_REP_Id_Email,
                "IES_REP_Id_EmailReminder", mod.IES_REP_Id_EmailReminder,
                "IES_IEM_Id", mod.IES_IEM_Id,
                "IES_REG_Id", mod.IES_REG_Id,
                "IES_IAM_Id", mod.IES_IAM_Id,
                "IES_MailSizeLimitMb", mod.IES_MailSizeLimitMb,
                "IES_Name", mod.IES_Name,
                "IES_Encoding", mod.IES_Encoding,
                "IES_FileName", mod.IES_FileName,
                "IES_UserId", mod.IES_UserId,
                "IES_Password", mod.IES_Password,
                "IES_CustomerCode", mod.IES_CustomerCode,
                "IES_OfficeCode", mod.IES_OfficeCode,
                "IES_ArchiveFolder", mod.IES_ArchiveFolder,
                "IES_StartText", mod.IES_StartText,
                "IES_EndText", mod.IES_EndText,
                "IES_FtpUserName", mod.IES_FtpUserName,
                "IES_FtpPassword", mod.IES_FtpPassword,
                "IES_FtpURL", mod.IES_FtpURL,
                "IES_FtpUploadFolder", mod.IES_FtpUploadFolder,
                "IES_FtpUploadTargetFolder", mod.IES_FtpUploadTargetFolder,
                "IES_FtpUseActiveFtp", mod.IES_FtpUseActiveFtp,
                "IES_FtpUseSecureFtp", mod.IES_FtpUseSecureFtp,
                "IES_ItellaElectronicArchiving", mod.IES_ItellaElectronicArchiving,
                "IES_ItellaLetterClass", mod.IES_ItellaLetterClass,
                "IES_FinvoiceVersion", mod.IES_FinvoiceVersion,
                "IES_FinvoiceSoapSenderId", mod.IES_FinvoiceSoapSenderId,
                "IES_EdifactUNBSender", mod.IES_EdifactUNBSender,
                "IES_EdifactUNBReceiver", mod.IES_EdifactUNBReceiver,
                "IES_EdifactUNBControlReference", mod.IES_EdifactUNBControlReference,
                "IES_ItellaElectronicCopyDelivery", mod.IES_ItellaElectronicCopyDelivery,
                "IES_ItellaElectronicOnlyDelivery", mod.IES_ItellaElectronicOnlyDelivery,
                "IES_ItellaDuplex", mod.IES_ItellaDuplex,
                "IES_ItellaTest", mod.IES_ItellaTest,
                "IES_FinvoiceUseTagedInvoiceRows", mod.IES_FinvoiceUseTagedInvoiceRows,
                "IES_FinvoiceUseSpecificationRows", mod.IES_FinvoiceUseSpecificationRows,
                "IES_FinvoiceUseSenderId", mod.IES_FinvoiceUseSenderId,
                "IES_FinvoiceUseReceiverId", mod.IES_FinvoiceUseReceiverId,
                "IES_FinvoiceUseWeightUnit", mod.IES_FinvoiceUseWeightUnit,
                "IES_FinvoiceUseVolumeUnit", mod.IES_FinvoiceUseVolumeUnit,
                "IES_FinvoiceUsePackagesUnit", mod.IES_FinvoiceUsePackagesUnit,
                "IES_FinvoiceUseTimeUnit", mod.IES_FinvoiceUseTimeUnit, 
                "IES_FinvoiceUseBBAN", mod.IES_FinvoiceUseBBAN,
                "IES_FinvoiceNoSoapMessage", mod.IES_FinvoiceNoSoapMessage,
                "IES_FinvoiceKuhneNagel", mod.IES_FinvoiceKuhneNagel,
                "IES_TaxIncluded", mod.IES_TaxIncluded,
                "IES_OneFilePerInvoice", mod.IES_OneFilePerInvoice,
                "IES_UseCustomerNumber", mod.IES_UseCustomerNumber,
                "IES_AttachPdf", mod.IES_AttachPdf,
                "IES_EmailUseOutlook", mod.IES_EmailUseOutlook,
                "IES_EmailUseOfficeAddressAsSender", mod.IES_EmailUseOfficeAddressAsSender,
                "IES_REG_None", mod.IES_REG_None,
                "IES_NotUsedForReminders", mod.IES_NotUsedForReminders,
                "IES_NotUsedForSummaries", mod.IES_NotUsedForSummaries,
                "IES_EmailAddressAllInvoices", mod.IES_EmailAddressAllInvoices,
                "IES_UseSameEmailAddressForAllInvoices", mod.IES_UseSameEmailAddressForAllInvoices,
                "IES_XmlBaseIncludePdf", mod.IES_XmlBaseIncludePdf,
                "IES_TransformTemplate", mod.IES_TransformTemplate
            });
        }

		/// <summary>
		/// Field-by-field twin of Save for callers that hold no model. It runs the same procedure
		/// with the same set of parameter names, listed in a different array order. It returns the
		/// scalar instead of writing it anywhere, and IES_MailSizeLimitMb is nullable so a missing
		/// limit can be sent as null.
		/// </summary>
		public int SaveDs(int OFF_Id, int IES_Id, int IES_REP_Id, int IES_REP_Id_Email,
                                                  int IES_REP_Id_EmailReminder, int IES_IET_Id,
                                                  int IES_IEM_Id, int IES_REG_Id, int IES_IAM_Id, decimal? IES_MailSizeLimitMb,
                                                  string IES_Name,
                                                  string IES_Encoding, string IES_FileName, string IES_UserId, string IES_Password,
                                                  string IES_CustomerCode, string IES_OfficeCode, string IES_ArchiveFolder, 
                                                  string IES_StartText, string IES_EndText, 
                                                  string IES_FtpURL, string IES_FtpUserName, string IES_FtpPassword,
                                                  string IES_FtpUploadFolder, string IES_FtpUploadTargetFolder, bool IES_FtpUseActiveFtp, bool IES_FtpUseSecureFtp, 
                                                  string IES_ItellaElectronicArchiving, string IES_ItellaLetterClass,
                                                  string IES_FinvoiceVersion,
                                                  string IES_FinvoiceSoapSenderId,
                                                  bool IES_TaxIncluded,
                                                  bool IES_OneFilePerInvoice,
                                                  bool IES_UseCustomerNumber,
                                                  bool IES_ItellaDuplex, bool IES_ItellaTest, bool IES_ItellaElectronicCopyDelivery, bool IES_ItellaElectronicOnlyDelivery,
                                                  bool IES_FinvoiceUseTagedInvoiceRows, bool IES_FinvoiceUseSpecificationRows, bool IES_FinvoiceUseSenderId, bool IES_FinvoiceUseReceiverId, bool IES_FinvoiceUseWeightUnit, 
                                                  bool IES_FinvoiceUseVolumeUnit, bool IES_FinvoiceUsePackagesUnit, bool IES_FinvoiceUseTimeUnit, bool IES_FinvoiceUseBBAN, bool IES_FinvoiceNoSoapMessage, bool IES_FinvoiceKuhneNagel,
                                                  bool IES_AttachPdf,bool IES_EmailUseOutlook, bool IES_EmailUseOfficeAddressAsSender,
                                                  bool IES_REG_None,
                                                  bool IES_NotUsedForReminders, bool IES_NotUsedForSummaries,
                                                  string IES_EdifactUNBSender,
                                                  string IES_EdifactUNBReceiver,
                                                  string IES_EdifactUNBControlReference,
                                                  string IES_EmailAddressAllInvoices,
                                                  bool IES_UseSameEmailAddressForAllInvoices,
												  bool IES_XmlBaseIncludePdf,
                                                  string IES_TransformTemplate)
		{
			// The scalar from k2_ies_save passes through Util.CheckForNullInteger before it is
			// returned as this method's int result.
			return Util.CheckForNullInteger(ExecuteScalar("k2_ies_save", new object[] {
                                                                                    "OFF_Id", OFF_Id,
                                                                                    "IES_Id", IES_Id,
                                                                                    "IES_REP_Id", IES_REP_Id,
                                                                                    "IES_REP_Id_Email", IES_REP_Id_Email,
                                                                                    "IES_REP_Id_EmailReminder", IES_REP_Id_EmailReminder,
                                                                                    "IES_IET_Id", IES_IET_Id,
                                                                                    "IES_IEM_Id", IES_IEM_Id,
                                                                               	    "IES_REG_Id", IES_REG_Id,
                                                                                    "IES_IAM_Id", IES_IAM_Id,
                                                                                    "IES_MailSizeLimitMb", IES_MailSizeLimitMb,
                                                                                    "IES_Name", IES_Name,
                                                                                    "IES_Encoding", IES_Encoding,
                                                                                    "IES_FileName", IES_FileName,
                                                                                    "IES_UserId", IES_UserId,
                                                                                    "IES_Password", IES_Password,
                                                                                    "IES_CustomerCode", IES_CustomerCode,
                                                                                    "IES_OfficeCode", IES_OfficeCode,
                                                                                    "IES_ArchiveFolder", IES_ArchiveFolder,
                                                                                    "IES_StartText", IES_StartText ,
                                                                                    "IES_EndText", IES_EndText,
                                                                                    "IES_FtpURL", IES_FtpURL,
                                                                                    "IES_FtpUserName", IES_FtpUserName,
                                                                                    "IES_FtpPassword", IES_FtpPassword,
                                                                                    "IES_FtpUploadFolder", IES_FtpUploadFolder,
                                                                                    "IES_FtpUploadTargetFolder", IES_FtpUploadTargetFolder,
                                                                                    "IES_FtpUseActiveFtp", IES_FtpUseActiveFtp,
                                                                                    "IES_FtpUseSecureFtp", IES_FtpUseSecureFtp,
                                                                                    "IES_ItellaElectronicArchiving", IES_ItellaElectronicArchiving,
                                                                                    "IES_ItellaLetterClass", IES_ItellaLetterClass,
                                                                                    "IES_FinvoiceVersion", IES_FinvoiceVersion,
                                                                                    "IES_FinvoiceSoapSenderId", IES_FinvoiceSoapSenderId,
                                                                                    "IES_TaxIncluded", IES_TaxIncluded,
                                                                                    "IES_OneFilePerInvoice", IES_OneFilePerInvoice,
                                                                                    "IES_UseCustomerNumber", IES_UseCustomerNumber,
                                                                                    "IES_ItellaDuplex", IES_ItellaDuplex,
                                                                                    "IES_ItellaTest", IES_ItellaTest,
                                                                                    "IES_ItellaElectronicCopyDelivery", IES_ItellaElectronicCopyDelivery,
                                                                                    "IES_ItellaElectronicOnlyDelivery", IES_ItellaElectronicOnlyDelivery,
                                                                                    "IES_FinvoiceUseTagedInvoiceRows", IES_FinvoiceUseTagedInvoiceRows,
                                                                                    "IES_FinvoiceUseSpecificationRows", IES_FinvoiceUseSpecificationRows,
                                                                                    "IES_FinvoiceUseSenderId", IES_FinvoiceUseSenderId,
                                                                                    "IES_FinvoiceUseReceiverId", IES_FinvoiceUseReceiverId,
                                                                                    "IES_FinvoiceUseWeightUnit", IES_FinvoiceUseWeightUnit,
                                                                                    "IES_FinvoiceUseVolumeUnit", IES_FinvoiceUseVolumeUnit,
                                                                                    "IES_FinvoiceUsePackagesUnit", IES_FinvoiceUsePackagesUnit,
                                                                                    "IES_FinvoiceUseTimeUnit", IES_FinvoiceUseTimeUnit,
                                                                                    "IES_FinvoiceUseBBAN", IES_FinvoiceUseBBAN,
                                                                                    "IES_FinvoiceNoSoapMessage", IES_FinvoiceNoSoapMessage,
                                                                                    "IES_FinvoiceKuhneNagel", IES_FinvoiceKuhneNagel,
                                                                                    "IES_AttachPdf", IES_AttachPdf,
                                                                                    "IES_EmailUseOutlook", IES_EmailUseOutlook,
                                                                                    "IES_EmailUseOfficeAddressAsSender", IES_EmailUseOfficeAddressAsSender,
                                                                                    "IES_REG_None", IES_REG_None,
                                                                                    "IES_NotUsedForReminders", IES_NotUsedForReminders,
                                                                                    "IES_NotUsedForSummaries", IES_NotUsedForSummaries,
                                                                                    "IES_EdifactUNBSender", IES_EdifactUNBSender,
                                                                                    "IES_EdifactUNBReceiver", IES_EdifactUNBReceiver,
                                                                                    "IES_EdifactUNBControlReference", IES_EdifactUNBControlReference,
                                                                                    "IES_EmailAddressAllInvoices", IES_EmailAddressAllInvoices,
                                                                                    "IES_UseSameEmailAddressForAllInvoices", IES_UseSameEmailAddressForAllInvoices,
                                                                                     "IES_XmlBaseIncludePdf", IES_XmlBaseIncludePdf,
                                                                                     "IES_TransformTemplate", IES_TransformTemplate
																					}));
        }

        /// <summary>
        /// Saves Invoice export codes.
        /// </summary>
        public int SaveCodes(int OFF_Id, int ICO_Id, int ICO_IES_Id, int ICO_TAX_Id, int ICO_REG_Id, int ICO_EU1_Id,
                             int ICO_EU2_Id, int ICO_EU3_Id, int ICO_EU4_Id, int ICO_EU5_Id, int ICO_CCP_Id, string ICO_Code)
        {
            // Saves one code row for an export setting; ICO_IES_Id ties the row to the export, and
            // the other ids and ICO_Code are stored as given. The scalar comes back through
            // Util.CheckForNullInteger, and the rows saved here are the ones GetAllCodes reads
            // back for an IES id.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ies_save_codes", new object[] {
                "OFF_Id", OFF_Id,
                "ICO_Id", ICO_Id,
                "ICO_IES_Id", ICO_IES_Id,
                "ICO_TAX_Id", ICO_TAX_Id ,
                "ICO_REG_Id", ICO_REG_Id,
                "ICO_EU1_Id", ICO_EU1_Id ,
                "ICO_EU2_Id", ICO_EU2_Id,
                "ICO_EU3_Id", ICO_EU3_Id,
                "ICO_EU4_Id", ICO_EU4_Id,
                "ICO_EU5_Id", ICO_EU5_Id,
                "ICO_CCP_Id", ICO_CCP_Id,
                "ICO_Code", ICO_Code
            }));
        }

        /// <summary>
        /// Check if Invoice export is used.
        /// Returns true if delete is ok.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        public bool CheckDelete(int OFF_Id, int IES_Id)
        {
            // The procedure's scalar is passed through Util.CheckForNullInteger and compared with
            // zero. Delete is reported as allowed only for exactly 0, so results of 1, 2 or -1 all
            // give false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ies_check_delete", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "IES_Id", IES_Id})) == 0;
        }

        /// <summary>
        /// Deletes Invoice export.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        public bool Delete(int OFF_Id, int IES_Id)
        {
            // Deletes without consulting CheckDelete. A caller that needs the usage check must
            // call CheckDelete itself first and skip this when it returns false. The returned bool
            // is whatever ExecuteNonQuery reports.
            return ExecuteNonQuery("k2_ies_delete", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "IES_Id", IES_Id});
        }

        /// <summary>
        /// Sets invoice export active or inactive.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export id.</param>
        /// <param name="IES_Active">True to set it active.</param>
        public bool SetActive(int OFF_Id, int IES_Id, bool IES_Active)
        {
            // Only the active flag changes; unlike Delete, the row stays in place. Search and
            // GetAll pass ActiveOnly to the listing procedure, which is how inactive rows can be
            // left out of lists later.
            return ExecuteNonQuery("k2_ies_set_active", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "IES_Id", IES_Id,
                                                    "IES_Active", IES_Active});
        }

        /// <summary>
        /// Returns all Invoice exports.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ActiveOnly">True if inactive rows must not show.</param>
        public DataSet GetAll(int OFF_Id, bool ActiveOnly)
        {
            // Raw-DataSet counterpart of Search: both call k2_ies_get_all with OFF_Id and
            // ActiveOnly, and this one skips the model mapping.
            return ExecuteDataSet("k2_ies_get_all", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ActiveOnly", ActiveOnly});
        }

        /// <summary>
        /// Returns Invoice export.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        public DataSet GetAllSingle(int OFF_Id, int IES_Id)
        {
            // Calls a different procedure, k2_ies_get_all_single, than GetSingleDs does. The
            // result is returned unmapped, with however many tables that procedure produces.
            return ExecuteDataSet("k2_ies_get_all_single", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "IES_Id", IES_Id});
        }

        /// <summary>
        /// Returns reports.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        public DataSet GetAllReports(int OFF_Id)
        {
            // Office-scoped lookup data, returned as-is with no mapping into models.
            return ExecuteDataSet("k2_ies_get_all_reports", new object[] {
                                                    "OFF_Id", OFF_Id});
        }

        /// <summary>
        /// Returns Invoice export types.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        public DataSet GetAllTypes(int OFF_Id)
        {
            // Same pattern as GetAllReports: one office-scoped DataSet, returned unmapped.
            return ExecuteDataSet("k2_ies_get_all_types", new object[] {
                                                    "OFF_Id", OFF_Id});
        }

        /// <summary>
        /// Returns Invoice export methods.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        public DataSet GetAllMethods(int OFF_Id)
        {
            // Same pattern again: the method list for the office comes back as the raw DataSet
            // from k2_ies_get_all_methods.
            return ExecuteDataSet("k2_ies_get_all_methods", new object[] {
                                                    "OFF_Id", OFF_Id});
        }

        /// <summary>
        /// Returns Invoice Export regions.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        public DataSet GetAllRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_ies_get_all_regions");
        }

        /// <summary>
        /// Returns Invoice Export codes.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        public DataSet GetAllCodes(int OFF_Id, int IES_Id)
        {
            // Returns the code rows of one export setting, selected by office and IES id; these
            // are the rows SaveCodes writes.
            return ExecuteDataSet("k2_ies_get_all_codes", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "IES_Id", IES_Id});
        }

        /// <summary>
        /// Change the display order of invoice export.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        /// <param name="Up">True if moved upwards.</param>
        public bool ChangeOrder(int OFF_Id, int IES_Id, bool Up)
        {
            // Moves a single export one way in the display order, with Up choosing the direction.
            // The bool is the ExecuteNonQuery outcome and carries no new position.
            return ExecuteNonQuery("k2_ies_change_order", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "IES_Id", IES_Id,
                                                    "Up", Up});
        }

        /// <summary>
        /// Change the display order of settings by IES_Name.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="falling">True if order is falling, false if it rising.</param>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Unlike ChangeOrder, which moves one export, this reorders the office's exports in
            // one call. The falling flag is sent under the parameter name Falling.
            return ExecuteNonQuery("k2_ies_change_order_alpha", new object[] {
                "OFF_Id", OFF_Id,
                "Falling", falling
            });
        }
	}
}
