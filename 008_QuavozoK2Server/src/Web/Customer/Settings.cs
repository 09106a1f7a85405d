/*
 * Reads and saves per-reference order settings through stored procedures on the inherited
 * DatabaseAccess helpers. The two reads return DataSets keyed by office and CRE id. Save runs its
 * id, day count and flag arguments through NullIfZeroOrEmpty before sending them. Its int result
 * is the procedure's scalar after conversion by Util.CheckForNullInteger.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class Settings : DatabaseAccess
    {        
        public DataSet GetCustomerReferenceSettings(int OFF_Id, int CRE_Id)
        {
            return this.ExecuteDataSet("k2_inetc_set_get_customer_reference_settings", new object[] { "OFF_Id", OFF_Id, "CRE_Id", CRE_Id });
        }

        public DataSet GetInternetFrequentAddresses(int OFF_Id, int CRE_Id)
        {
            return this.ExecuteDataSet("k2_inetc_set_get_frequent_addresses", new object[] { "OFF_Id", OFF_Id, "CRE_Id", CRE_Id });
        }

        public int GetCustomerReferenceRegion(int OFF_Id, int CRE_Id)
        {
            return 0;
        }

        /// <summary>
        /// Each optional int and the ManualOrderDate flag pass through NullIfZeroOrEmpty before
        /// sending. The message string is sent as given.
        /// </summary>
        public int Save(int OFF_Id, int CRE_Id, int CRE_IFA_Id_From, int CRE_IFA_Id_To, int CRE_REG_Id_WebOrder, int CRE_NumberOfDaysToAddToDate, bool CRE_ManualOrderDate, string CRE_AutomaticInternetOrderMessage)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_set_save_customer_reference_settings", new object[] 
            {
                "OFF_Id", OFF_Id,
                "CRE_Id", CRE_Id,
                "CRE_IFA_Id_From", this.NullIfZeroOrEmpty(CRE_IFA_Id_From),
                "CRE_IFA_Id_To", this.NullIfZeroOrEmpty(CRE_IFA_Id_To),
                "CRE_REG_Id_WebOrder", this.NullIfZeroOrEmpty(CRE_REG_Id_WebOrder),
                "CRE_NumberOfDaysToAddToDate", this.NullIfZeroOrEmpty(CRE_NumberOfDaysToAddToDate),
                "CRE_ManualOrderDate", this.NullIfZeroOrEmpty((bool?)CRE_ManualOrderDate),
                "CRE_AutomaticInternetOrderMessage", CRE_AutomaticInternetOrderMessage
            }));
        }
    }
}
