using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.K2.Model.CreateInvoices;

namespace Quavozo.K2.Server.Economy.Invoices
{
    /// <summary>
    /// Data access for invoice periods, billing candidates and invoice creation. Most query methods
    /// log and return null on any exception, so callers must treat null as failure. The
    /// direct-invoice flag methods have no catch and let exceptions through.
    /// </summary>
    public class InvoiceCreator : DatabaseAccess
    {
        #region Constructor

        /// <summary>
        /// Constructor. SharedConnectionsWith is used to isolate tools from the actual class that starts the transactions.
        /// </summary>
        public InvoiceCreator() : base() { }
        /// <summary>
        /// Shares connections with the given instance, so work done here can run inside a
        /// transaction that instance started.
        /// </summary>
        public InvoiceCreator(DatabaseAccess shareConnectionsWith) : base(shareConnectionsWith) { }

        #endregion Constructor

        #region Methods

        public DataSet GetAllRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_inv_get_all_regions");
        }
        
        /// <summary>
        /// Get Customers that can be invoiced for a specified referencepricingunit. Outputs the region specific customers if REG_Id and RGX_Regional is set.
        /// </summary>
        /// <param name="fromDate"> If the useFromDate parameter is set to 1, this parameter must have a value, otherwise null</param>
        /// <returns>List of CUS_Ids that can be invoiced for the specified referencepricingunit. Null if error.</returns>
        public List<Int32> GetReferencePricingUnitInvoiceCustomers(int OFF_Id, int RPT_Id, DateTime? fromDate, DateTime UntilDate, int REG_Id)
        {
            try
            {
                List<Int32> retVal = new List<Int32>();
                // REG_Id goes through NullIfZeroOrEmpty, while OFF_Id, RPT_Id and the dates are
                // sent as given.
                DataSet ds = ExecuteDataSet("k2_inv_get_reference_pricing_unit_invoice_customers", "OFF_Id", OFF_Id, "RPT_Id", RPT_Id, "FromDate", fromDate, "UntilDate", UntilDate, "REG_Id", NullIfZeroOrEmpty(REG_Id));

                if (Util.DataSetNothing(ds))
                    return null;

                // Each row must carry an int CUS_Id. A DBNull or another type throws, and the
                // method then returns null.
                foreach (DataRow dr in ds.Tables[0].Rows)
                    retVal.Add((int)dr["CUS_Id"]);
                
                return retVal;
            }
            catch (Exception x)
            {
                Util.LogError(x);
                return null;
            }
        }

        /// <summary>
        /// Search for potential kickback invoices
        /// </summary>
        /// <returns>A list of invoice id</returns>
        public List<int> GetPotentialKickBackInvoices(int OFF_Id, int INP_Id)
        {
            try
            {
                List<int> invoiceIds = new List<int>();
                DataSet ds = ExecuteDataSet("k2_inv_get_potential_kick_back_invoices", "OFF_Id", OFF_Id, "INP_Id", INP_Id);

                if (Util.DataSetNothing(ds))
                    return null;

                foreach (DataRow dr in ds.Tables[0].Rows)
                    invoiceIds.Add((int)dr["INH_Id"]);
                
                return invoiceIds;
            }
            catch (Exception x)
            {
                Util.LogError(x);
                return null;
            }
        }

        /// <summary>
        /// Create a new invoice period
        /// </summary>      
        /// <returns>A InvoicePeriodInfo instance for the new invoicing period, or null if error</returns>
        public InvoicePeriodInfo CreateInvoicePeriod(int OFF_Id, int USR_Id, int IPT_Id, int REG_Id, DateTime? INP_InvoiceFromDate, DateTime INP_InvoiceUntilDate)
        {
            try
            {
                DataSet ds = ExecuteDataSet("k2_inv_create_invoice_period",
                    "OFF_Id", OFF_Id,
                    "USR_Id", USR_Id,
                    "IPT_Id", IPT_Id,
                    "REG_Id", NullIfZeroOrEmpty(REG_Id),
                    "INP_InvoiceFromDate", INP_InvoiceFromDate,
                    "INP_InvoiceUntilDate", INP_InvoiceUntilDate);

                if (Util.DataSetEmpty(ds))
                    return null;

                InvoicePeriodInfo ip = new InvoicePeriodInfo();
                ip.Load(ds.Tables[0].Rows[0]);
                return ip;
            }
            catch (Exception x)
            {
                Util.LogError(x);
                return null;
            }
        }

        /// <summary>
        /// Create an invoice
        /// </summary>           
        /// <param name="ApplyFee">1 - Means to apply a invoice fee (normal invoice)</param>
        /// <param name="INH_Id">Only set when creating a correction invoice (invoice id that the correction invoice is for)</param>
        /// <returns>invoice id if successful</returns>
        public int CreateInvoice(int OFF_Id, int CUS_Id, int INP_Id, int USR_Id, int INH_Id_Referer,
            int RPT_Id, DateTime INH_InvoiceDate, DateTime INH_ValueDate, DateTime INH_AccountingDate, string INH_Text,
            int ApplyFee, bool DirectInvoiceOnly, bool ConstructionOnly, bool InvoiceCorrection, int INH_Id, int INT_Id, int CPR_Id, int DEL_Id, int REG_Id,
            List<int> CPR_Ids, List<int> PST_Ids, List<int> DEL_Ids)
        {           
            // dbc starts as null so the finally block can hand it to ReleaseDatabaseConnection
            // even when an earlier step throws.
            SqlConnection dbc = null;

            try
            {
                // The transaction is begun before the connection and transaction are fetched for
                // the inner call.
                BeginTransaction();
                dbc = AcquireDatabaseConnection();
                SqlTransaction tra = GetTransaction();

                int invoiceId = CreateInvoice(dbc, tra, OFF_Id, CUS_Id, INP_Id, USR_Id, INH_Id_Referer,
                    RPT_Id, INH_InvoiceDate, INH_ValueDate, INH_AccountingDate, INH_Text,
                    ApplyFee, DirectInvoiceOnly, ConstructionOnly, InvoiceCorrection, INH_Id, INT_Id, CPR_Id, DEL_Id, REG_Id,
                    CPR_Ids, PST_Ids, DEL_Ids);
               
                // A failed commit returns 0, the same value as an exception. Callers cannot tell
                // the two apart and must read 0 as no invoice.
                if (!CommitTransaction())
                    return 0;

                return invoiceId;
            }
            catch (Exception x)
            {
                // Any exception from the inner call, including one from CheckForNullInteger, is
                // rolled back before it is logged.
                RollbackTransaction();
                Util.LogError(x);
                return 0;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        /// <summary>
        /// Helper method. Creates a string with the list values separated with a comma
        /// </summary>
        /// <param name="ids"></param>
        private string CreateString(List<int> ids)
        {
            // Joins ids with commas and no spaces, e.g. [3, 7, 12] gives "3,7,12". A null or empty
            // list gives an empty string.
            StringBuilder sb = new StringBuilder("");
            if (ids != null)
            {
                for (int i = 0; i < ids.Count; i++)
                {
                    sb.Append(ids[i].ToString());
                    if (i < (ids.Count - 1))
                        sb.Append(",");
                }
            }

            return sb.ToString();
        } 

        /// <summary>
        /// Create an invoice.
        /// Do not to use this metod alone. This method is used by another stored procedure transaction.
        /// </summary>
        /// <param name="PST_Ids">List of Pricing Structure id's that are not to be invoiced</param>
        /// <param name="DEL_Ids">List of Delivery ids that are not to be invoiced</param>
        /// <returns>The Invoice Id</returns>
        internal int CreateInvoice(SqlConnection dbc, SqlTransaction tra, int OFF_Id, int CUS_Id, int INP_Id, int USR_Id, int INH_Id_Referer,
            int RPT_Id, DateTime INH_InvoiceDate, DateTime INH_ValueDate, DateTime INH_AccountingDate, string INH_Text,
            int ApplyFee, bool DirectInvoiceOnly, bool ConstructionOnly, bool InvoiceCorrection, int INH_Id, int INT_Id, int CPR_Id, int DEL_Id,
            int REG_Id, List<int> CPR_Ids, List<int> PST_Ids, List<int> DEL_Ids)
        {         
            // There is no catch here, so exceptions reach the caller, which owns the transaction
            // and rolls it back. The 300 sits in the same position as the 120 command timeout in
            // GetInvoiceCustomers3. INH_Id is sent as given, while the single optional ids and the
            // id lists go through NullIfZeroOrEmpty.
            return Util.CheckForNullInteger(ExecuteScalar(300, "k2_inv2_create_invoice",
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id,
                "INP_Id", INP_Id,
                "USR_Id", USR_Id,
                "INH_Id_Referer", INH_Id_Referer,
                "RPT_Id", RPT_Id,
                "INH_InvoiceDate", INH_InvoiceDate,
                "INH_ValueDate", INH_ValueDate,
                "INH_AccountingDate", INH_AccountingDate,
                "INH_Text", INH_Text,
                "ApplyFee", ApplyFee,
                "DirectInvoiceOnly", DirectInvoiceOnly,
                "ConstructionOnly", ConstructionOnly,
                "InvoiceCorrection", InvoiceCorrection,
                "INH_Id", INH_Id,
                "INT_Id", NullIfZeroOrEmpty(INT_Id),
                "CPR_Id", NullIfZeroOrEmpty(CPR_Id),
                "DEL_Id", NullIfZeroOrEmpty(DEL_Id),
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "CPR_Ids", NullIfZeroOrEmpty(CreateString(CPR_Ids)),
                "PST_Ids", NullIfZeroOrEmpty(CreateString(PST_Ids)),
                "DEL_Ids", NullIfZeroOrEmpty(CreateString(DEL_Ids))));
        }

        public int SetDeliveryDirectInvoice(int OFF_Id, int DEL_Id)
        {
            // No catch; exceptions reach the caller. The result is whatever integer the procedure
            // returns, passed through CheckForNullInteger.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inv_set_delivery_direct_invoice", "OFF_Id", OFF_Id, "DEL_Id", DEL_Id));
        }

        /// <summary>
        /// Get the open invoice and kickback periods
        /// </summary>
        /// <returns>A InvoicePeriodInfo list for the new invoicing period, or null if error</returns>
        public List<InvoicePeriodInfo> GetOpenInvoiceAndKickbackPeriods(int OFF_Id, int REG_Id)
        {
            try
            {
                List<InvoicePeriodInfo> ipis = new List<InvoicePeriodInfo>();

                DataSet ds = ExecuteDataSet("k2_inv_get_open_invoice_and_kickback_periods",
                    "OFF_Id", OFF_Id,
                    "REG_Id", NullIfZeroOrEmpty(REG_Id));

                // An empty result gives an empty list and an exception gives null, so callers can
                // tell "no open periods" from a failure.
                if (Util.DataSetEmpty(ds))
                    return ipis;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    InvoicePeriodInfo ipi = new InvoicePeriodInfo();
                    ipi.Load(dr);
                    ipis.Add(ipi);
                }                

                return ipis;
            }
            catch (Exception x)
            {
                Util.LogError(x);
                return null;
            }
        }
        
        /// <summary>
        /// Get the open invoice period
        /// </summary>
        /// <returns>A InvoicePeriodInfo instance for the new invoicing period, or null if error</returns>
        public InvoicePeriodInfo GetOpenInvoicePeriod(int OFF_Id, int REG_Id)
        {
            try
            {
                DataSet ds = ExecuteDataSet("k2_inv_get_open_invoice_period",
                    "OFF_Id", OFF_Id,
                    "REG_Id", NullIfZeroOrEmpty(REG_Id));

                // Only the first row is loaded if the procedure returns several.
                if (Util.DataSetEmpty(ds))
                    return null;

                InvoicePeriodInfo ip = new InvoicePeriodInfo();
                ip.Load(ds.Tables[0].Rows[0]);
                return ip;
            }
            catch (Exception x)
            {
                Util.LogError(x);
                return null;
            }
        }    

        public bool ClearDeliveryDirectInvoice(int OFF_Id)
        {
            // Takes only the office id, so no single delivery can be targeted. No catch.
            return ExecuteNonQuery("k2_inv_clear_delivery_direct_invoice", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get all deliveries that is to be invoiced including deliveries per pricing structure
        /// </summary>
        /// <param name="InvoiceFromDate">null if no lower bounderies</param>
        /// <returns>All deliveries customers that are to be invoiced</returns>
        public List<InvoiceCandidateDelivery> GetInvoiceCustomers3(int OFF_Id, DateTime? InvoiceFromDate, DateTime InvoiceUntilDate, int REG_Id, bool WithDirectExpenseOnly)
        {
            try
            {
                List<InvoiceCandidateDelivery> retVal = new List<InvoiceCandidateDelivery>();

                // define dictionaries
                Dictionary<int, CustomerInfo> Dic_Customers = new Dictionary<int, CustomerInfo>();
                Dictionary<int, CustomerProjectInfo> Dic_CustomerProjects = new Dictionary<int, CustomerProjectInfo>();
                
                // get
                // We need to extend command timeout for this extreme stored procedure with it's all the cursor loops...
                DataSet ds = ExecuteDataSet(120, "k2_inv3_get_invoice_customers",
                    "OFF_Id", OFF_Id,
                    "InvoiceFromDate", InvoiceFromDate,
                    "InvoiceUntilDate", InvoiceUntilDate,
                    "REG_Id", NullIfZeroOrEmpty(REG_Id),
                    "WithDirectExpenseOnly", WithDirectExpenseOnly);

                // Three tables are expected: customers, customer projects, then candidate
                // deliveries. The first two are indexed by id so each candidate links by lookup,
                // and a repeated id keeps the last row.
                if (Util.DataSetEmpty(ds))
                    return retVal;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CustomerInfo ci = new CustomerInfo();
                    ci.Load(dr);
                    Dic_Customers[ci.CUS_Id] = ci;
                }

                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    CustomerProjectInfo cpri = new CustomerProjectInfo();
                    cpri.Load(dr);
                    Dic_CustomerProjects[cpri.CPR_Id] = cpri;
                }

                // Define and load losely tied to candidate deliveries
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    // A candidate whose CUS_Id, or non-zero CPR_Id, is missing from the first two
                    // tables throws KeyNotFoundException, and the whole call returns null. A
                    // CPR_Id of null or 0 leaves CustomerProject unset.
                    InvoiceCandidateDelivery er = new InvoiceCandidateDelivery();
                    er.Load(dr);
                    
                    // Get linked customer
                    er.Customer = Dic_Customers[er.CUS_Id];
                    
                    // If project is set on this candidate, get it.
                    if (er.CPR_Id.GetValueOrDefault(0) != 0)
                        er.CustomerProject = Dic_CustomerProjects[er.CPR_Id.Value];

                    retVal.Add(er);
                }
                
                return retVal;
            }
            catch (Exception x)
            {
                Util.LogError(x);
                return null;
            }
        }

        #endregion Methods

        #region Classes
        /// <summary>
        /// Per-run settings for creating invoices. ApplyFee is an int, not a bool, where 1 means
        /// apply the invoice fee. FromDate may be null.
        /// </summary>
        public class CreateInvoiceSettings
        {
            public DateTime? FromDate;
            public DateTime InvoiceDate;
            public DateTime UntilDate;

            public DateTime ValueDate;
            public DateTime AccountingDate;
            
            public int USR_Id;
            public int REG_Id;

            /// <summary>
            /// Additional Invoice Text
            /// </summary>
            public string InvoiceText;

            public bool DirectInvoiceOnly;

            /// <summary>
            /// Only print invoices if the total amount is greater than this amount. 0 by default.
            /// </summary> 
            public decimal MinimumAmount;

            /// <summary>
            /// 1 - Means to apply a invoice fee (normal invoice)
            /// </summary>
            public int ApplyFee;
        }
        #endregion Classes
    }
}
