/*
 * Searches and deletes delivery addresses through two stored procedures. Both methods turn the
 * SenderAddress flag into a Type string before sending it. The plain ADR_ fields and the matching
 * ADR_…From fields travel as separate parameters. The delete sends the full set of address columns
 * plus the same From fields. The class declares no fields, so nothing carries over between calls.
 */
using System;
using System.Data;

namespace Quavozo.K2.Server.Addresses
{
    public class AddressSearch : DatabaseAccess
    {
        #region Get
        /// <summary>
        /// DEL_CUS_Id goes through NullIfZeroOrEmpty, while every address string is forwarded
        /// unchanged, whether empty or null.
        /// </summary>
        public DataSet GetDeliveryAddresses(int OFF_Id, int DEL_CUS_Id, bool SenderAddress,
                string ADR_AddrLine1, string ADR_Street, string ADR_StreetNo, string ADR_ZipCode, string ADR_City,
                string ADR_AddrLine1From, string ADR_AddrLine2From, string ADR_AddrLine3From, string ADR_StreetFrom, string ADR_StreetNoFrom, string ADR_ZipCodeFrom, string ADR_CityFrom
                )
        {
            // True yields SENDER and false yields RECEIVER; these are the only two Type values
            // this class ever sends.
            string type = (SenderAddress ? "SENDER" : "RECEIVER");
            return ExecuteDataSet("k2_adr_search_get_delivery_addresses",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "DEL_CUS_Id", NullIfZeroOrEmpty(DEL_CUS_Id),
                    "Type", type,
                    "ADR_AddrLine1", ADR_AddrLine1,
                    "ADR_Street", ADR_Street,
                    "ADR_StreetNo", ADR_StreetNo,
                    "ADR_ZipCode", ADR_ZipCode,
                    "ADR_City", ADR_City,
                    "ADR_AddrLine1From", ADR_AddrLine1From,
                    "ADR_AddrLine2From", ADR_AddrLine2From,
                    "ADR_AddrLine3From", ADR_AddrLine3From,
                    "ADR_StreetFrom", ADR_StreetFrom,
                    "ADR_StreetNoFrom", ADR_StreetNoFrom,
                    "ADR_ZipCodeFrom", ADR_ZipCodeFrom,
                    "ADR_CityFrom", ADR_CityFrom
                }
            );
        }
        #endregion Get

        /// <summary>
        /// Builds the Type string the same way as GetDeliveryAddresses but passes DEL_CUS_Id,
        /// COU_Id and HUB_Id as given rather than through NullIfZeroOrEmpty. The helper's bool is
        /// returned unchanged.
        /// </summary>
        public bool DeleteAddress(int OFF_Id, int DEL_CUS_Id, bool SenderAddress, int CUS_Id, int COU_Id, int HUB_Id, string ADR_AddrLine1,
           string ADR_AddrLine2, string ADR_AddrLine3, string ADR_Company, string ADR_Street, string ADR_StreetNo,
           string ADR_ZipCode, string ADR_City, string ADR_State, string ADR_EntreCode, string ADR_Phone,
           string ADR_AddrLine1From, string ADR_AddrLine2From, string ADR_AddrLine3From, string ADR_StreetFrom,
           string ADR_StreetNoFrom, string ADR_ZipCodeFrom, string ADR_CityFrom)
        {
            string type = (SenderAddress ? "SENDER" : "RECEIVER");
            return ExecuteNonQuery("k2_adr_search_delete_address",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "DEL_CUS_Id", DEL_CUS_Id,
                    "Type", type,
                    "CUS_Id", CUS_Id,
                    "COU_Id", COU_Id,
                    "HUB_Id", HUB_Id,
                    "ADR_AddrLine1", ADR_AddrLine1,
                    "ADR_AddrLine2", ADR_AddrLine2,
                    "ADR_AddrLine3", ADR_AddrLine3,
                    "ADR_Company", ADR_Company,
                    "ADR_Street", ADR_Street,
                    "ADR_StreetNo", ADR_StreetNo,
                    "ADR_ZipCode", ADR_ZipCode,
                    "ADR_City", ADR_City,
                    "ADR_State", ADR_State,
                    "ADR_EntreCode", ADR_EntreCode,
                    "ADR_Phone", ADR_Phone,
                    "ADR_AddrLine1From", ADR_AddrLine1From,
                    "ADR_AddrLine2From", ADR_AddrLine2From,
                    "ADR_AddrLine3From", ADR_AddrLine3From,
                    "ADR_StreetFrom", ADR_StreetFrom,
                    "ADR_StreetNoFrom", ADR_StreetNoFrom,
                    "ADR_ZipCodeFrom", ADR_ZipCodeFrom,
                    "ADR_CityFrom", ADR_CityFrom
                }
            );
        }
    }
}
