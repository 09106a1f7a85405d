/*
 * Supports creating and editing manual invoices through stored procedures. It reads the lookups an
 * invoice needs (items, currencies, customer references and projects, regions), opens or creates
 * an invoice period, and saves a header. It then adds or clears rows against that header and
 * completes it. The parameters link the steps: the header takes a period id INP_Id, and row,
 * completion and read calls take the header id INH_Id. GetSingle maps a header and its manual rows
 * into model objects, while the other reads return raw data sets.
 */
using System.Data;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class ManualInvoice : DatabaseAccess
    {
        public ManualInvoice()
        {
        }

        /// <summary>
        /// Passes the other DatabaseAccess to the base constructor so that this object shares its
        /// connections.
        /// </summary>
        public ManualInvoice(DatabaseAccess shareConnectionsWith)
            : base(shareConnectionsWith)
        {
        }

        public DataSet GetAllInvoiceItems(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_man_get_all_invoice_items",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        public DataSet GetAllCurrencies(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_get_all_currencies",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        /// <summary>
        /// Both lookups are narrowed to one customer by CUS_Id.
        /// </summary>
        public DataSet GetAllReferences(int OFF_Id, int CUS_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_get_all_references",
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id);
            return dataSet;
        }

        public DataSet GetAllProjects(int OFF_Id, int CUS_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_get_all_projects",
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id);
            return dataSet;
        }

        /// <summary>
        /// OFF_Id is not sent to the procedure, so the region list is the same for every office.
        /// </summary>
        public DataSet GetAllRegions(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_get_all_regions");
            return dataSet;
        }

        /// <summary>
        /// REG_Id goes through NullIfZeroOrEmpty while the other values go as given; the period
        /// data comes back as a data set for the caller to read.
        /// </summary>
        public DataSet GetOpenOrCreateInvoicePeriod(int OFF_Id, int REG_Id, int USR_Id, bool IsManualCorrection)
        {
            var dataSet = ExecuteDataSet("k2_inv_man_get_open_or_create_invoice_period",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "IsManualCorrection", IsManualCorrection);
            return dataSet;
        }

        /// <summary>
        /// Returns a data set rather than a bool or an id, so the caller reads the saved header's
        /// values from its tables. CPR_Id is the only value passed through NullIfZeroOrEmpty.
        /// </summary>
        public DataSet SaveInvoiceHeader(int OFF_Id, int INH_Id, int USR_Id, int CUS_Id, int INP_Id, int CUR_Id, int CPR_Id,
            bool IsManualCorrection, string CUS_Reference, System.DateTime INH_InvoiceDate, string INH_Text)
        {
            var dataSet = ExecuteDataSet("k2_inv_man_save_invoice_header",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "USR_Id", USR_Id,
                "CUS_Id", CUS_Id,
                "INP_Id", INP_Id,
                "CUR_Id", CUR_Id,
                "CPR_Id", NullIfZeroOrEmpty(CPR_Id),
                "IsManualCorrection", IsManualCorrection,
                "CUS_Reference", CUS_Reference,
                "INH_InvoiceDate", INH_InvoiceDate,
                "INH_Text", INH_Text);
            return dataSet;
        }

        /// <summary>
        /// IRM_Amount is sent as the caller gives it and is not worked out from quantity and price
        /// here; for quantity 2 and unit price 10, the stored amount is whatever the caller passed.
        /// </summary>
        public bool AddRow(int OFF_Id, int INH_Id, int INI_Id, string IRM_Descr, decimal IRM_UnitQuantity, decimal IRM_UnitPrice, decimal IRM_Amount)
        {
            var retVal = ExecuteNonQuery("k2_inv_man_add_row",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "INI_Id", INI_Id,
                "IRM_Descr", IRM_Descr,
                "IRM_UnitQuantity", IRM_UnitQuantity,
                "IRM_UnitPrice", IRM_UnitPrice,
                "IRM_Amount", IRM_Amount);
            return retVal;
        }

        /// <summary>
        /// ApplyFee is an int, not a bool, and is passed to the procedure unchanged together with
        /// the final text and invoice date.
        /// </summary>
        public bool CompleteInvoiceHeader(int OFF_Id, int INH_Id, int CUS_Id, bool IsManualCorrection, int ApplyFee, string INH_Text,
                                            System.DateTime INH_InvoiceDate)
        {
            var retVal = ExecuteNonQuery("k2_inv_man_complete_invoice_header",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "CUS_Id", CUS_Id,
                "IsManualCorrection", IsManualCorrection,
                "ApplyFee", ApplyFee,
                "INH_Text", INH_Text,
                "INH_InvoiceDate", INH_InvoiceDate);
            return retVal;
        }

        public DataSet GetInvoiceRows(int OFF_Id, int INH_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_man_get_rows",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id);
            return dataSet;
        }

        public DataSet GetInvoiceHeaderSingle(int OFF_Id, int INH_Id)
        {
            var dataSet = ExecuteDataSet("k2_inv_man_get_header_single",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id);
            return dataSet;
        }

        /// <summary>
        /// Removes the header's rows in one call; the bool comes from ExecuteNonQuery.
        /// </summary>
        public bool ClearRows(int OFF_Id, int INH_Id)
        {
            return ExecuteNonQuery("k2_inv_man_clear_rows",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id);
        }

        /// <summary>
        /// The query runs first, but for INH_Id 0 its result is ignored and a new header carrying
        /// only OFF_Id is returned at once. Otherwise the first row of table 0 is the header, and a
        /// missing row makes Rows[0] throw. Each row of table 1 is appended to InvoiceRowManuals in
        /// the order it arrives.
        /// </summary>
        public Model.InvoiceHeader GetSingle(int OFF_Id, int INH_Id)
        {
            var ds = ExecuteDataSet("k2_inh_get_single",
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id);
            var ret = new Model.InvoiceHeader();
            if (INH_Id == 0)
            {
                ret.OFF_Id = OFF_Id;
                return ret;
            }
            ret.Load(ds.Tables[0].Rows[0]);
            foreach (DataRow dataRow in ds.Tables[1].Rows)
            {
                var inm = new Model.InvoiceRowManual();
                inm.Load(dataRow);
                ret.InvoiceRowManuals.Add(inm);
            }
            return ret;
        }
    }
}
