using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Economy.Invoices;

namespace Quavozo.K2.Server.Economy.Invoices
{
    /// <summary>
    /// Data access for reminder occasions and reminders. None of these methods catch exceptions.
    /// </summary>
    public class InvoiceReminder : DatabaseAccess
    {
        #region Methods

        public DataSet GetOccasions(int OFF_Id, bool LatestOnly)
        {
            return ExecuteDataSet("k2_inv_rem_get_occasions", 
                "OFF_Id", OFF_Id, "LatestOnly", LatestOnly);
        }

        /// <summary>
        /// Same procedure and parameters as GetOccasions, turned into models. Returns null when
        /// DataSetNothing holds, otherwise a list that may be empty.
        /// </summary>
        public List<InvoiceReminderOccasion> GetOccasions2(int OFF_Id, bool LatestOnly)
        {
            List<InvoiceReminderOccasion> retVal = new List<InvoiceReminderOccasion>();

            // get candidates
            DataSet ds = ExecuteDataSet("k2_inv_rem_get_occasions",
                "OFF_Id", OFF_Id, "LatestOnly", LatestOnly);

            // verify datasets
            if (Util.DataSetNothing(ds))
                return null;

            // parse candidates
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                InvoiceReminderOccasion ro = new InvoiceReminderOccasion();
                ro.Load(dr);
                retVal.Add(ro);
            }

            return retVal;
        }

        /// <summary>
        /// Returns null when DataSetNothing holds for the search result, otherwise a list that may
        /// be empty.
        /// </summary>
        public List<K2.Model.InvoiceReminder> SearchInvoicesReminders2(int OFF_Id, K2.Model.Economy.Invoices.InvoiceReminder.SearchModes SearchMode, string SearchKey,
            DateTime DateFrom, DateTime DateTo, bool OpenOnly, bool UnpaidOnly, int REG_Id)
        {
            List<K2.Model.InvoiceReminder> retVal = new List<K2.Model.InvoiceReminder>();

            // get candidates
            DataSet ds = SearchInvoicesReminders(OFF_Id, SearchMode, SearchKey, DateFrom, DateTo, OpenOnly, UnpaidOnly, REG_Id);

            // verify datasets
            if (Util.DataSetNothing(ds))
                return null;

            // parse candidates
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.InvoiceReminder mod = new K2.Model.InvoiceReminder();
                mod.Load(dr);
                retVal.Add(mod);
            }

            return retVal;
        }

        /// <summary>
        /// Search for invoice reminders
        /// </summary>
        /// <param name="SearchMode">0=No option, 1=Customer code, 2=Customer name, 3=Pickup Order Id, 4=Invoice No, 5=Delivery Id, 6=FreightBill</param>        
        public DataSet SearchInvoicesReminders(int OFF_Id, K2.Model.Economy.Invoices.InvoiceReminder.SearchModes SearchMode, string SearchKey,
            DateTime DateFrom, DateTime DateTo, bool OpenOnly, bool UnpaidOnly, int REG_Id)
        {
            // A SearchMode with no case below, such as the no-option value, leaves searchMode null
            // when it is sent to the procedure.
            string searchMode = null;
            switch (SearchMode)
            {
                case K2.Model.Economy.Invoices.InvoiceReminder.SearchModes.CustomerCode:
                    searchMode = "CUSCODE";
                    break;
                case K2.Model.Economy.Invoices.InvoiceReminder.SearchModes.CustomerName:
                    searchMode = "CUSNAME";
                    break;
                case K2.Model.Economy.Invoices.InvoiceReminder.SearchModes.IRO_Id:
                    searchMode = "IROID";
                    break;
                case K2.Model.Economy.Invoices.InvoiceReminder.SearchModes.InvoiceNo:
                    searchMode = "INVNO";
                    break;
                case K2.Model.Economy.Invoices.InvoiceReminder.SearchModes.DEL_Id:
                    searchMode = "DELID";
                    break;
                case K2.Model.Economy.Invoices.InvoiceReminder.SearchModes.FreightBillNo:
                    searchMode = "FREIGHTBILL";
                    break;
            }

            // The dates go through NullIfZeroOrEmpty, but REG_Id is sent as given, unlike in
            // CreateOccasion.
            return ExecuteDataSet("k2_inv_rem_search_reminders",
                "OFF_Id", OFF_Id,
                "SearchMode", searchMode,
                "SearchKey", SearchKey,
                "DateFrom", NullIfZeroOrEmpty(DateFrom),
                "DateTo", NullIfZeroOrEmpty(DateTo),
                "OpenOnly", OpenOnly,
                "UnpaidOnly", UnpaidOnly,
                "REG_Id", REG_Id);
        }

        /// <summary>
        /// Deletes the reminder.
        /// </summary>
        public bool DeleteInvoiceReminder(int OFF_Id, int IRE_Id)
        {
            return ExecuteNonQuery("k2_inv_rem_delete_reminder", "OFF_Id", OFF_Id, "IRE_Id", IRE_Id);

        }

        /// <summary>
        /// Check if it's possible to delete an occasion. It is not possible if any reminders have been sent.
        /// </summary>      
        public bool CheckDeleteOccasion(int OFF_Id, int IRO_Id)
        {
            // DeleteOccasion does not call this check itself, so callers must run it first.
            return Util.CheckForNullBool(ExecuteScalar("k2_inv_rem_check_delete_occasion", "OFF_Id", OFF_Id, "IRO_Id", IRO_Id));
        }

        public bool CheckDeleteReminder(int OFF_Id, int IRE_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_inv_rem_check_delete_reminder", "OFF_Id", OFF_Id, "IRE_Id", IRE_Id));
        }

        public bool CloseOccasion(int OFF_Id, int IRO_Id)
        {
            return ExecuteNonQuery("k2_inv_rem_close_occasion", "OFF_Id", OFF_Id, "IRO_Id", IRO_Id);
        }

        /// <summary>
        /// Delete the occurence. Only if open (ie not printed yet) and it has no reminders attached to it.
        /// </summary>      
        public bool DeleteOccasion(int OFF_Id, int IRO_Id)
        {
            return ExecuteNonQuery("k2_inv_rem_delete_occasion", "OFF_Id", OFF_Id, "IRO_Id", IRO_Id);
        }

        /// <summary>
        /// Creates a new open occasion instance. If an occasion already exists, return existing occasion instance.
        /// </summary>        
        ///  <returns>Occasion Id</returns>
        public int CreateOccasion(int OFF_Id, int USR_Id, int REG_Id, DateTime IRO_CreateDate)
        {
            // REG_Id goes through NullIfZeroOrLessOrEmpty, not the NullIfZeroOrEmpty used
            // elsewhere in these classes.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inv_rem_create_occasion",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "REG_Id", NullIfZeroOrLessOrEmpty(REG_Id),
                "IRO_CreateDate", IRO_CreateDate));
        }

        /// <summary>
        /// Adds a reminder to an open occasion. 
        /// </summary>
        /// <param name="IRO_Id">RMI_Id must be of the CURRENT open occasion {0=Any invoice, 1=Specific invoice}</param>   
        /// <param name="Days">The reminder has to occur at a later date than now</param>
        public bool CreateReminder(int OFF_Id, int IRO_Id, int IRT_Id, int REG_Id, int Days)
        {
            // REG_Id and Days are sent unchanged; the rules in the summary are not checked here.
            return ExecuteNonQuery("k2_inv_rem_create_reminder", "OFF_Id", OFF_Id, "IRO_Id", IRO_Id, "IRT_Id", IRT_Id, "REG_Id", REG_Id, "Days", Days);
        }

        public bool CheckExistsOpenOccasions(int OFF_Id)
        {  
            return Util.CheckForNullBool(ExecuteScalar("k2_inv_rem_check_exists_open_occasions", "OFF_Id", OFF_Id));
        }

        #endregion Methods
    }

    
}
