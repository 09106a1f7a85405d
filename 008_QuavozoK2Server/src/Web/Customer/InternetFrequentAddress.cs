/*
 * Manages a customer's saved addresses and related lookups through stored procedures on the
 * inherited DatabaseAccess helpers. The list, keyword and single-address reads return DataSets.
 * Save, FindGeoZone and GetDefaultCountry turn the procedure's scalar into an int with
 * Util.CheckForNullInteger. Delete reports ExecuteNonQuery's bool. The office id is always the
 * first name and value pair.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class InternetFrequentAddress : DatabaseAccess
    {
        public DataSet GetAll(int OFF_Id, int CUS_Id)
        {
            return this.ExecuteDataSet("k2_inetc_ifa_get_all", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// This searches by keyword with only the office id, so no customer id is sent to this
        /// procedure.
        /// </summary>
        public DataSet GetAddresses(int OFF_Id, string keyWord)
        {
            return this.ExecuteDataSet("k2_inetc_ifa_get_addresses", new object[] { "OFF_Id", OFF_Id, "keyWord", keyWord });
        }

        public DataSet GetSingle(int OFF_Id, int CUS_Id, int IFA_Id)
        {
            return this.ExecuteDataSet("k2_inetc_ifa_get_single", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "IFA_Id", IFA_Id });
        }

        /// <summary>
        /// IFA_Id, the customer id and the CRE id are all sent together. The returned int is the
        /// save procedure's scalar after conversion.
        /// </summary>
        public int Save(int OFF_Id, int IFA_Id, int IFA_CUS_Id, int IFA_CRE_Id, int IFA_COU_Id, string IFA_AddrLine1, string IFA_AddrLine2, string IFA_AddrLine3, string IFA_Company, string IFA_Street, string IFA_StreetNo, string IFA_ZipCode, string IFA_City, string IFA_State, string IFA_EntreCode, string IFA_Phone, string IFA_EmailAddress, string IFA_Instructions, string IFA_ExternalCode)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_ifa_save", new object[] 
            {
                "OFF_Id", OFF_Id, "IFA_Id", IFA_Id, "IFA_CUS_Id", IFA_CUS_Id, "IFA_CRE_Id", IFA_CRE_Id, "IFA_COU_Id", IFA_COU_Id,
                "IFA_AddrLine1", IFA_AddrLine1, "IFA_AddrLine2", IFA_AddrLine2, "IFA_AddrLine3", IFA_AddrLine3,
                "IFA_Company", IFA_Company, "IFA_Street", IFA_Street, "IFA_StreetNo", IFA_StreetNo,
                "IFA_ZipCode", IFA_ZipCode, "IFA_City", IFA_City, "IFA_State", IFA_State, "IFA_EntreCode", IFA_EntreCode,
                "IFA_Phone", IFA_Phone, "IFA_EmailAddress", IFA_EmailAddress, "IFA_Instructions", IFA_Instructions,
                "IFA_ExternalCode", IFA_ExternalCode
            }));
        }

        /// <summary>
        /// The customer id is sent next to the address id, together with the office id.
        /// </summary>
        public bool Delete(int OFF_Id, int IFA_Id, int CUS_Id)
        {
            return this.ExecuteNonQuery("k2_inetc_ifa_delete", 
                new object[] { "OFF_Id", OFF_Id, "IFA_Id", IFA_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// The ADR_ZipCity and ADR_ZipCode arguments are sent under the shorter names ZipCity and
        /// ZipCode. The int result is the converted scalar from the geo zone procedure.
        /// </summary>
        public int FindGeoZone(int OFF_Id, int PLI_Id, int PST_Id, int COU_Id, string ADR_ZipCity, string ADR_ZipCode)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_ifa_find_geo_zone", new object[] 
            {
                "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PST_Id", PST_Id, "COU_Id", COU_Id,
                "ZipCity", ADR_ZipCity, "ZipCode", ADR_ZipCode
            }));
        }        

        /// <summary>
        /// Only the office id is sent. The converted scalar becomes the returned country id.
        /// </summary>
        public int GetDefaultCountry(int OFF_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_ifa_get_default_country", new object[]
            {
                "OFF_Id", OFF_Id
            }));
        }
    }
}
