/*
 * Reads, deletes and saves customer reference records for one customer in an office by calling
 * stored procedures through the inherited DatabaseAccess helpers. Each call passes the procedure
 * name and one flat array in which every parameter name is followed right away by its value. The
 * name and its value must stay side by side. Save is the only method that changes an argument
 * before sending it. It returns the procedure's scalar result, converted to an int.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class CustomerReference : DatabaseAccess
    {
        public DataSet GetSingle(int OFF_Id, int CRE_Id, int CUS_Id)
        {
            return this.ExecuteDataSet("k2_inetc_cre_get_single", new object[] { "OFF_Id", OFF_Id, "CRE_Id", CRE_Id, "CUS_Id", CUS_Id });
        }

        public DataSet GetAll(int OFF_Id, int CUS_Id)
        {
            return this.ExecuteDataSet("k2_inetc_cre_get_all", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// This returns the DataSet that the delete procedure produces, not a success flag, so
        /// callers read any outcome from those rows.
        /// </summary>
        public DataSet Delete(int OFF_Id, int CUS_Id, int CRE_Id)
        {
            return this.ExecuteDataSet("k2_inetc_cre_delete", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CRE_Id", CRE_Id });
        }

        /// <summary>
        /// Every permission flag is a required argument and is sent on every call, so a call can't
        /// leave a flag out. The int result comes from the procedure's scalar after it passes
        /// through Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int CRE_Id, int CUS_Id, string CRE_Name, string CRE_EmailAddress, string CRE_MobilePhone, string CRE_Phone, object CRE_Password, bool CRE_InetUser, bool CRE_AllowOrder, bool CRE_AllowCalculatePrice, bool CRE_AllowMultiOrder, bool CRE_AllowSearch, bool CRE_AllowAddresses, bool CRE_AllowChangeOrder, bool CRE_AllowInvoices, bool CRE_AllowPOD, bool CRE_AllowMap, bool CRE_AllowSettings, bool CRE_AllowUsers, bool CRE_AllowArrivingDeparting, bool CRE_ShowPrices)
        {
            // CRE_Password is typed as object, so its ToString() text is what gets tested. A
            // non-null value whose text is empty, such as "", is replaced by null. A null value
            // stays null. Any other value is sent as given.
            if (CRE_Password != null && string.IsNullOrEmpty(CRE_Password.ToString()))
                CRE_Password = null;

            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_cre_save", new object[] 
            {
                "OFF_Id", OFF_Id, 
                "CRE_Id", CRE_Id, 
                "CUS_Id", CUS_Id, 
                "CRE_Name", CRE_Name, 
                "CRE_EmailAddress", CRE_EmailAddress, 
                "CRE_MobilePhone", CRE_MobilePhone,
                "CRE_Phone", CRE_Phone,
                "CRE_Password", CRE_Password,
                "CRE_InetUser", CRE_InetUser,
                "CRE_AllowOrder", CRE_AllowOrder,
                "CRE_AllowCalculatePrice", CRE_AllowCalculatePrice,
                "CRE_AllowMultiOrder", CRE_AllowMultiOrder,
                "CRE_AllowSearch", CRE_AllowSearch,
                "CRE_AllowAddresses", CRE_AllowAddresses,
                "CRE_AllowChangeOrder", CRE_AllowChangeOrder,
                "CRE_AllowInvoices", CRE_AllowInvoices,
                "CRE_AllowPOD", CRE_AllowPOD,
                "CRE_AllowMap", CRE_AllowMap,
                "CRE_AllowSettings", CRE_AllowSettings,
                "CRE_AllowUsers", CRE_AllowUsers,
                "CRE_AllowArrivingDeparting",CRE_AllowArrivingDeparting,
                "CRE_ShowPrices",CRE_ShowPrices
            }));
        }
    }
}
