/*
 * Reads invoice summary data per customer for one office: invoice types, a customer search, and
 * the header and detail rows for printing one customer's summary. Most methods return the stored
 * procedure's DataSet unchanged. SearchCustomers2 runs the same customer search as SearchCustomers
 * with a fixed key and builds InvoiceSummaryCustomerData objects. It attaches to each the IES_Id
 * values that a second result table lists for that customer. The IPT_n flags choose which invoice
 * kinds are included and are passed through unchanged.
 */
using System;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.Utility;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoiceSummary : DatabaseAccess
    {
        #region Methods

        /// <summary>
        /// Gets a list of Invoice Types
        /// </summary>      
        public DataSet GetInvoiceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_isu_get_invoice_types",
                "OFF_Id", OFF_Id);      
        }      

        /// <param name="SearchMode">CustomerName | CustomerCode</param>        
        public DataSet SearchCustomers(int OFF_Id,            
            K2.Model.Economy.Invoices.InvoiceSummary.SearchModes SearchMode, string KeyWord,
            DateTime DateFrom, DateTime DateTo,
            bool ExpiredOnly, int DaysExpired,
            bool IncludeOpen, bool IncludePayed, bool IPT_1_Invoice,
            bool IPT_2_Correction, bool IPT_3_Interest, bool IPT_4_Manual, bool IPT_5_ManualCorrection, bool IPT_6_Kickback)
        {
            string searchMode = null;
            // Any mode other than CustomerCode, including a value outside the enum, is sent as
            // CUSNAME.
            if (SearchMode == K2.Model.Economy.Invoices.InvoiceSummary.SearchModes.CustomerCode)
                searchMode = "CUSCODE";
            else
                searchMode = "CUSNAME";

            // No REG_Id is sent here, unlike SearchCustomers2 and PrintGetData.
            return ExecuteDataSet("k2_isu_search_customers",
                "OFF_Id", OFF_Id,
                "SearchMode", searchMode,
                "KeyWord", KeyWord,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ExpiredOnly", ExpiredOnly,
                "DaysExpired", DaysExpired,
                "IncludeOpen", IncludeOpen,
                "IncludePayed", IncludePayed,
                "IPT_1_Invoice", IPT_1_Invoice,
                "IPT_2_Correction", IPT_2_Correction,
                "IPT_3_Interest", IPT_3_Interest,
                "IPT_4_Manual", IPT_4_Manual,
                "IPT_5_ManualCorrection", IPT_5_ManualCorrection,
                "IPT_6_Kickback", IPT_6_Kickback);
        }            

        /// <summary>
        /// REG_Id defaults to 0 and is sent as given, without the NullIfZeroOrEmpty conversion that
        /// InvoiceCreator applies to region ids.
        /// </summary>
        public List<InvoiceSummaryCustomerData> SearchCustomers2(int OFF_Id,            
            DateTime DateFrom, DateTime DateTo,
            bool ExpiredOnly, bool IncludeOpen, bool IncludePayed, bool IPT_1_Invoice,
            bool IPT_2_Correction, bool IPT_3_Interest, bool IPT_4_Manual, bool IPT_5_ManualCorrection, bool IPT_6_Kickback, int REG_Id = 0)
        {
            try
            {
                // SearchMode CUSCODE, KeyWord "%" and DaysExpired 0 are fixed, so the caller
                // controls only dates, status flags, invoice kinds and region.
                DataSet ds = ExecuteDataSet("k2_isu_search_customers",
                    "OFF_Id", OFF_Id,
                    "SearchMode", "CUSCODE",
                    "KeyWord", "%",
                    "DateFrom", DateFrom,
                    "DateTo", DateTo,
                    "ExpiredOnly", ExpiredOnly,
                    "DaysExpired", 0,
                    "IncludeOpen", IncludeOpen,
                    "IncludePayed", IncludePayed,
                    "IPT_1_Invoice", IPT_1_Invoice,
                    "IPT_2_Correction", IPT_2_Correction,
                    "IPT_3_Interest", IPT_3_Interest,
                    "IPT_4_Manual", IPT_4_Manual,
                    "IPT_5_ManualCorrection", IPT_5_ManualCorrection,
                    "IPT_6_Kickback", IPT_6_Kickback,
                    "REG_Id", REG_Id);

                // This is the only check that yields null before parsing. A set that passes it is
                // still read through both Tables[0] and Tables[1].
                if (Util.DataSetNothing(ds))
                    return null;

                // The list keeps the row order of the first table. The dictionary maps CUS_Id to
                // the same objects, so second-table rows attach without a scan of the list.
                Dictionary<int, InvoiceSummaryCustomerData> Dic_ISCDs = new Dictionary<int, InvoiceSummaryCustomerData>();
                List<InvoiceSummaryCustomerData> List_ISCDs = new List<InvoiceSummaryCustomerData>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Customers
                    InvoiceSummaryCustomerData cust = new InvoiceSummaryCustomerData();
                    cust.Load(dr);                    
                    List_ISCDs.Add(cust);
                    // A repeated CUS_Id replaces the dictionary entry. Later series ids then
                    // attach only to the last such object, while the list holds both.
                    Dic_ISCDs[cust.CUS_Id] = cust;
                }

                // temporary hack while system isn't certain of region specific number series. Brute force to get non looping access.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    // The local CPR_Id holds the row's CUS_Id and keys into the customer
                    // dictionary. For example, rows (CUS_Id 7, IES_Id 3) and (7, 5) add 3 and then
                    // 5 to customer 7's IES_Ids. A missing second table or a null in either column
                    // throws into the catch below.
                    Int32 CPR_Id = (Int32)dr["CUS_Id"];
                    Int32 IES_Id = (Int32)dr["IES_Id"];
                    // Series rows for customers absent from the first table are dropped without
                    // notice.
                    if (Dic_ISCDs.ContainsKey(CPR_Id))
                        Dic_ISCDs[CPR_Id].IES_Ids.Add(IES_Id);
                }

                // Returned in first-table order, with each object's IES_Ids filled in place
                // through the dictionary.
                return List_ISCDs;

            }
            catch (Exception x)
            {
                // Any failure, such as a bad cast of CUS_Id or IES_Id, is logged and returned as
                // null, the same value the DataSetNothing check returns.
                Util.LogError(x);
                return null;
            }
        }

        /// <summary>
        /// Gets the print header for a specific customer        
        /// </summary>         
        public DataSet PrintGetHeader(int OFF_Id, int CUS_Id)
        {
            // Header only; the detail rows for the same customer come from PrintGetData.
            return ExecuteDataSet("k2_isu_print_get_header",
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id);           
        }      

        /// <summary>
        /// Unlike the searches, this method takes one CUS_Id and an IncludeReminders flag.
        /// </summary>
        public DataSet PrintGetData(int OFF_Id, int CUS_Id,
            DateTime DateFrom, DateTime DateTo,
            bool ExpiredOnly, int DaysExpired, bool IncludeOpen, bool IncludePayed, bool IncludeReminders,
            bool IPT_1_Invoice, bool IPT_2_Correction, bool IPT_3_Interest, bool IPT_4_Manual, bool IPT_5_ManualCorrection, bool IPT_6_Kickback,
            int REG_Id)
        {
            // DaysExpired and REG_Id are sent as given, with no zero-to-null conversion.
            return ExecuteDataSet("k2_isu_print_get_data",
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ExpiredOnly", ExpiredOnly,
                "DaysExpired", DaysExpired,
                "IncludeOpen", IncludeOpen,
                "IncludePayed", IncludePayed,
                "IncludeReminders", IncludeReminders,
                "IPT_1_Invoice", IPT_1_Invoice,
                "IPT_2_Correction", IPT_2_Correction,
                "IPT_3_Interest", IPT_3_Interest,
                "IPT_4_Manual", IPT_4_Manual,
                "IPT_5_ManualCorrection", IPT_5_ManualCorrection,
                "IPT_6_Kickback", IPT_6_Kickback,
                "REG_Id", REG_Id);
        }

        #endregion Methods
    }
    
}
