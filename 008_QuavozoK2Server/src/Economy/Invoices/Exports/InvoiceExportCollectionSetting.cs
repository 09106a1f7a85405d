/*
 * Reads and writes invoice export collection settings through stored procedures and turns the
 * result rows into Model.InvoiceExportCollectionSetting objects, together with their exports,
 * export codes and collection links. Search and GetSingle return the lighter views. GetSingle2
 * builds the full tree from a four-table result set and links each child row to its export by
 * IES_Id. Save writes the setting first and keeps the id that comes back, so the export entries
 * saved or deleted after it are tied to that id. Every procedure call sends an office id OFF_Id
 * alongside the item ids.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.Invoices.Exports
{
    public class InvoiceExportCollectionSetting : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved setting in memory with only the office id set; no database call is
        /// made.
        /// </summary>
        public Model.InvoiceExportCollectionSetting GetNew(int OFF_Id)
        {
            var ret = new Model.InvoiceExportCollectionSetting()
            {
                OFF_Id = OFF_Id
            };
            return ret;
        }

        /// <summary>
        /// Rows are read from the first table only and filled with LoadAsSearchResult rather than
        /// Load. activeOnly is passed to the procedure unchanged. An empty table gives an empty
        /// list, never null.
        /// </summary>
        public List<Model.InvoiceExportCollectionSetting> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_ics2_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly);
            var ret = new List<Model.InvoiceExportCollectionSetting>();
            foreach (DataRow ro in ds.Tables[0].Rows)
            {
                var edm = new Model.InvoiceExportCollectionSetting();
                edm.LoadAsSearchResult(ro);
                ret.Add(edm);
            }
            return ret;
        }

        /// <summary>
        /// Returns the bool that ExecuteNonQuery reports; isActive goes out under the parameter
        /// name Active.
        /// </summary>
        public bool SetActive(int OFF_Id, int ICS_Id, bool isActive)
        {
            var ret = ExecuteNonQuery("k2_ics2_set_active",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id,
                "Active", isActive);
            return ret;
        }

        /// <summary>
        /// Sends only the office id and the chosen id; the bool result comes from ExecuteNonQuery.
        /// </summary>
        public bool SetDefault(int OFF_Id, int ICS_Id)
        {
            var ret = ExecuteNonQuery("k2_ics2_set_default",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id);
            return ret;
        }


        /// <summary>
        /// The query runs before the id is checked. For ICS_Id 0 the result is ignored and a blank
        /// setting carrying only OFF_Id comes back, the same as from GetNew. For any other id the
        /// first row of the first table is loaded; if the procedure returns no row, Rows[0] throws
        /// IndexOutOfRangeException to the caller. Child exports are not loaded here, unlike in
        /// GetSingle2.
        /// </summary>
        public Model.InvoiceExportCollectionSetting GetSingle(int OFF_Id, int ICS_Id)
        {
            var ds = ExecuteDataSet("k2_ics2_get_single",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id);
            var ret = new Model.InvoiceExportCollectionSetting();
            if (ICS_Id == 0)
            {
                ret.OFF_Id = OFF_Id;
            }
            else
            {
                ret.Load(ds.Tables[0].Rows[0]);
            }
            return ret;
        }

        /// <summary>
        /// The table order matters: table 0 is the setting, table 1 its exports, table 2 the export
        /// codes and table 3 the collection links. The database call sits outside the try, so its
        /// exceptions reach the caller. Any exception after it is logged and turned into a null
        /// return, so callers must handle null.
        /// </summary>
        public Model.InvoiceExportCollectionSetting GetSingle2(int OFF_Id, int ICS_Id)
        {
            var ds = ExecuteDataSet("k2_ics2_get_single",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id);
            try
            {
                var ret = new Model.InvoiceExportCollectionSetting();
                ret.Load(ds.Tables[0].Rows[0]);

                // Exports are indexed by IES_Id because the code and collection rows carry only
                // their export's id. A repeated IES_Id in table 1 makes Add throw
                // ArgumentException, which ends in a null return.
                var dict = new Dictionary<int, Model.InvoiceExport>();
                foreach (DataRow dataRow1 in ds.Tables[1].Rows)
                {
                    var cost = new Model.InvoiceExport();
                    cost.Load(dataRow1);
                    ret.InvoiceExports.Add(cost);
                    dict.Add(cost.IES_Id, cost);
                }

                foreach (DataRow dataRow1 in ds.Tables[2].Rows)
                {
                    var cost = new Model.InvoiceExportCode();
                    cost.Load(dataRow1);
                    // A code whose ICO_IES_Id matches no export from table 1 makes the indexer
                    // throw KeyNotFoundException, so the method returns null instead of a partial
                    // tree. Example: codes for IES_Id 5 and 7 when only export 5 was loaded; the
                    // first code attaches and the second aborts the whole load.
                    dict[cost.ICO_IES_Id].InvoiceExportCodes.Add(cost);
                }

                foreach (DataRow dataRow1 in ds.Tables[3].Rows)
                {
                    var cost = new Model.InvoiceExportCollection();
                    cost.Load(dataRow1);
                    // The same lookup rule as for codes applies: IEC_IES_Id must match an export
                    // loaded from table 1.
                    dict[cost.IEC_IES_Id].InvoiceExportCollections.Add(cost);
                }

                return ret;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// The setting row is saved first and the returned scalar replaces mod.ICS_Id, so
        /// DeleteInvoiceExport receives the current id. A null scalar would make the int cast throw
        /// before any export is touched. Each export is then written by its own call, so an
        /// exception partway through leaves the exports handled before it already written.
        /// </summary>
        public void Save(Model.InvoiceExportCollectionSetting mod)
        {
            mod.ICS_Id = (int)ExecuteScalar("k2_ics2_save",
                "OFF_Id", mod.OFF_Id,
                "ICS_Id", mod.ICS_Id,
                "ICS_Name", mod.ICS_Name,
                "ICS_Descr", mod.ICS_Descr);

            // The loop is in reverse direction, because deleted items are removed from the collection
            for (int i = mod.InvoiceExports.Count - 1; i >= 0; i--)
            {
                var se = mod.InvoiceExports[i];
                // Nothing leaves the entry untouched. Only a Delete that succeeds removes the entry;
                // after a failed delete the entry stays in the list, still marked Delete.
                switch (se.SaveAction)
                {
                    case ModelBase.SaveActions.Nothing:
                        break;
                    case ModelBase.SaveActions.Save:
                        // SaveInvoiceExport replaces the entry's IES_Id with the id the procedure
                        // returns.
                        SaveInvoiceExport(se);
                        break;
                    case ModelBase.SaveActions.Delete:
                        if (DeleteInvoiceExport(se, mod.ICS_Id))
                        {
                            mod.InvoiceExports.RemoveAt(i);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sends every export property as a name-value pair in one call. The names must match the
        /// procedure's parameters, so a new property needs a pair added here too. The returned
        /// scalar becomes IES_Id, and the int cast throws if that scalar is null.
        /// </summary>
        private void SaveInvoiceExport(Model.InvoiceExport mod)
        {
            mod.IES_Id = (int)ExecuteScalar("k2_ics2_save_invoice_export",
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
                "IES_Order", mod.IES_Order,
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
                "IES_Active", mod.IES_Active);
        }

        /// <summary>
        /// The setting id comes from the caller, not from the export. The bool this returns decides
        /// in Save whether the entry is removed from the list.
        /// </summary>
        private bool DeleteInvoiceExport(Model.InvoiceExport mod, int ICS_Id)
        {
            var ret = ExecuteNonQuery("k2_ies2_delete_invoice_export",
                "OFF_Id", mod.OFF_Id,
                "IES_Id", mod.IES_Id,
                "ICS_Id", ICS_Id);
            return ret;
        }

        /// <summary>
        /// Sends the setting and export ids under the link-column names IEC_ICS_Id and IEC_IES_Id,
        /// the same names GetSingle2 reads from its fourth table, and passes Checked as given. The
        /// scalar result goes through Util.CheckForNullInteger before it is returned.
        /// </summary>
        public int SaveExport(int OFF_Id, int ICS_Id, int IES_Id, bool Checked)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ics_save_export",
                "OFF_Id", OFF_Id,
                "IEC_ICS_Id", ICS_Id,
                "IEC_IES_Id", IES_Id,
                "Checked", Checked));
        }

        /// <summary>
        /// Returns the procedure's data set without mapping it, so callers read its tables
        /// directly.
        /// </summary>
        public DataSet GetExports(int OFF_Id, int ICS_Id)
        {
            return ExecuteDataSet("k2_ics_get_exports",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id);
        }

        /// <summary>
        /// True means the delete may go ahead. A count of 0 gives true and a count of 2 gives
        /// false; because the test is &lt;= 0, a negative count also gives true.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ICS_Id)
        {
            var cnt = Util.CheckForNullInteger(ExecuteScalar("k2_ics_check_delete",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id));
            return cnt <= 0;
        }

        public bool Delete(int OFF_Id, int ICS_Id)
        {
            return ExecuteNonQuery("k2_ics_delete",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id);
        }

        /// <summary>
        /// Up is passed as the direction flag; the procedure does the reordering.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int ICS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ics_change_order",
                "OFF_Id", OFF_Id,
                "ICS_Id", ICS_Id,
                "Up", Up);
        }

        /// <summary>
        /// Sends only the office id and the Falling flag, so the call acts on the office's settings
        /// as a whole rather than on one id.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ics_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling);
        }
    }
}
