/*
 * Reads and writes correction-invoice data through stored procedures. Each call passes OFF_Id
 * twice: as the leading argument to the ExecuteDataSet, ExecuteNonQuery or ExecuteScalar overload,
 * and as a named parameter. Most methods hand back the raw DataSet or scalar. GetInvoiceRows and
 * GetInvoiceOrders turn results into model lists, the first by itself and the second through
 * OrderDataStructure.LoadDeliveries. The second constructor passes another DatabaseAccess to the
 * base constructor as its shareConnectionsWith argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices {
    public class CorrectionInvoice : DatabaseAccess {

        public CorrectionInvoice() { }

        public CorrectionInvoice(DatabaseAccess shareConnectionsWith) : base(shareConnectionsWith) { }

        public DataSet GetAllCreditCommentTypes(int OFF_Id) {
            return ExecuteDataSet(OFF_Id, "k2_inv_cor_get_all_credit_comment_types",
                "OFF_Id", OFF_Id);
        }

        public DataSet GetAllDeliveries(int OFF_Id, int INH_Id) {
            return ExecuteDataSet(OFF_Id, "k2_inv_cor_get_all_deliveries",
                "OFF_Id", OFF_Id, "INH_Id", INH_Id);
        }

        /// <summary>
        /// Get the correction-invoices, corredt-rows and orders for the given invoice
        /// </summary>
        public DataSet GetCorrectionsForInvoice(int OFF_Id, int INH_Id) {
            return ExecuteDataSet(OFF_Id, "k2_inv_cor_get_corrections_for_invoice",
                "OFF_Id", OFF_Id, "INH_Id", INH_Id);
        }

        /// <summary>
        /// Gets the existing open correction invoice period or creates a new one.
        /// </summary>
        public DataSet GetOpenOrCreateInvoicePeriod(int OFF_Id, int REG_Id, int USR_Id, DateTime? INP_InvoiceFromDate, DateTime INP_InvoiceUntilDate) {
            // IPT_Id is fixed at 2 on every call. REG_Id goes through NullIfZeroOrEmpty, while the
            // optional from-date is passed unchanged, null included.
            return ExecuteDataSet(OFF_Id, "k2_inv_get_open_or_create_invoice_period",
                "OFF_Id", OFF_Id, "USR_Id", USR_Id, "IPT_Id", 2, "REG_Id", NullIfZeroOrEmpty(REG_Id), 
                "INP_InvoiceFromDate", INP_InvoiceFromDate, "INP_InvoiceUntilDate", INP_InvoiceUntilDate);
        }

        /// <summary>
        /// Get the list of invoices with corrections for the given owner
        /// </summary>
        public DataSet GetInvoicesWithCorrections(int OFF_Id) {
            return ExecuteDataSet(OFF_Id, "k2_inv_cor_get_invoices_with_corrections",
                "OFF_Id", OFF_Id);
        }
        
        public List<InvoiceRowForCorrection> GetInvoiceRows(int OFF_Id, int INH_Id, bool SpecificOrders) {
            DataSet ds = ExecuteDataSet(OFF_Id, "k2_inv_cor_get_invoice_rows", 
                "OFF_Id", OFF_Id, "INH_Id", INH_Id, "SpecificOrders", SpecificOrders);

            // When Util.DataSetNothing reports the DataSet as empty, the caller gets null rather
            // than an empty list, so callers must check for null.
            if (Util.DataSetNothing(ds))
                return null;

            List<InvoiceRowForCorrection> list = new List<InvoiceRowForCorrection>();
            // Only the first table is read, and each row becomes one InvoiceRowForCorrection in
            // result order.
            foreach (DataRow dr in ds.Tables[0].Rows) {
                list.Add(new InvoiceRowForCorrection(dr));
            }

            return list;
        }

        public List<Model.Order.Delivery> GetInvoiceOrders(int OFF_Id, int INH_Id, bool SpecificOrders) {
            DataSet ds = ExecuteDataSet(OFF_Id, "k2_inv_cor_get_invoice_orders", 
                "OFF_Id", OFF_Id, "INH_Id", INH_Id, "SpecificOrders", SpecificOrders);
            // Turning the DataSet into deliveries, including how an empty result is handled, is
            // left entirely to OrderDataStructure.LoadDeliveries.
            return Orders.OrderDataStructure.LoadDeliveries(ds);
        }

        public bool SaveDeliveryCorrectionInvoice(int OFF_Id, int DEL_Id) {
            return ExecuteNonQuery(OFF_Id, "k2_inv_cor_save_delivery_correction_invoice", 
                "OFF_Id", OFF_Id, "DEL_Id", DEL_Id);
        }

        /// <summary>
        /// Returns the region for the given invoice.
        /// </summary>
        public int GetRegionForInvoice(int OFF_Id, int INH_Id) {
            // The scalar is passed through Util.CheckForNullInteger before being returned as the
            // region id.
            return Util.CheckForNullInteger(ExecuteScalar(OFF_Id, "k2_inv_get_region_for_invoice",
                "OFF_Id", OFF_Id, "INH_Id", INH_Id));
        }
    }
}
