/*
 * Runs the address and customer stored procedures: street and zip-code searches, zone lookups, a
 * customer-code check, customer saves, an address delete and a family of keyword multi-searches.
 * Each method builds a flat array of alternating parameter name and value and hands it to an
 * inherited DatabaseAccess helper. Methods returning a DataSet pass the procedure's result
 * straight back for the caller to read. Scalar methods run the result through
 * Util.CheckForNullInteger before returning or comparing it. Only the two SearchAddress overloads
 * alter an argument first, trimming the street through CleanStreet. The class declares no fields,
 * so its methods can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace Quavozo.K2.Server.Addresses
{
    public class Address : DatabaseAccess
    {
        #region Search
        /// <summary>
        /// The street is trimmed before it is sent, so leading or trailing spaces do not take part
        /// in the search; a null street makes Trim throw before the database is called.
        /// </summary>
        public DataSet SearchAddress(int OFF_Id, int COU_Id, string ADA_Street)
        {
            return ExecuteDataSet("k2_addr_search_address",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "ADA_Street", CleanStreet(ADA_Street)
                }
            );
        }

        /// <summary>
        /// Trims the street the same way as the three-argument overload but calls a different
        /// procedure that also takes City and ZipCode, both passed through unchanged.
        /// </summary>
        public DataSet SearchAddress(int OFF_Id, int COU_Id, string ADA_Street, string City, string ZipCode)
        {
            return ExecuteDataSet("k2_addr_search_address_ccz",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "ADA_Street", CleanStreet(ADA_Street),
                    "City", City,
                    "ZipCode", ZipCode
                }
            );
        }


        /// <summary>
        /// Forwards to the five-argument overload with string.Empty as City, so both overloads
        /// reach the same procedure.
        /// </summary>
        public DataSet SearchZipCode(int OFF_Id, int COU_Id, string ADA_Street, string ADA_StreetNo)
        {
            return SearchZipCode(OFF_Id, COU_Id, ADA_Street, ADA_StreetNo, string.Empty);
        }


        /// <summary>
        /// Unlike SearchAddress, this sends the street exactly as given, without trimming, so
        /// surrounding spaces reach the procedure.
        /// </summary>
        public DataSet SearchZipCode(int OFF_Id, int COU_Id, string ADA_Street, string ADA_StreetNo, string City)
        {
            return ExecuteDataSet("k2_addr_search_zip_code_addr",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "ADA_Street", ADA_Street,
                    "ADA_StreetNo", ADA_StreetNo,
                    "City", City
                }
            );
        }

        /// <summary>
        /// Looks up by zip code alone, through a separate procedure from the street-based overloads
        /// above.
        /// </summary>
        public DataSet SearchZipCode(int OFF_Id, int COU_Id, string AZI_ZipCode)
        {
            return ExecuteDataSet("k2_addr_search_zip_code",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "AZI_ZipCode", AZI_ZipCode
                }
            );
        }

        /// <summary>
        /// Passes only OFF_Id; the DataSet comes back unchanged.
        /// </summary>
        public DataSet GetCountries(int OFF_Id)
        {
            return ExecuteDataSet("k2_addr_get_countries",
                 new object[]
                {
                    "OFF_Id", OFF_Id
                }
            );
        }

        /// <summary>
        /// <para>This returns the GeoZone_Id for a ZipCode/City combination.</para>
        /// </summary>
        public int GetGeoZoneForZipCode(int OFF_Id, int PLI_Id, int SEL_Id, int COU_Id, string zipCode, string zipCity)
        {
            // The scalar goes through Util.CheckForNullInteger so the method can return a plain
            // int. SEL_Id is what separates this call from GetGeoZoneForZipCodePST, which sends
            // PST_Id to another procedure instead.
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_addr_get_zone_for_zip_code",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "PLI_Id", PLI_Id,
                    "SEL_Id", SEL_Id,
                    "COU_Id", COU_Id,
                    "ZipCode", zipCode,
                    "ZipCity", zipCity
                }
            ));
        }

        /// <summary>
        /// <para>This returns the GeoZone_Id for a ZipCode/City combination, using the PostalCodeSerieType table.</para>
        /// </summary>
        public int GetGeoZoneForZipCodePST(int OFF_Id, int PLI_Id, int PST_Id, int COU_Id, string zipCode, string zipCity)
        {
            // Same inputs and conversion as GetGeoZoneForZipCode, except that PST_Id replaces
            // SEL_Id and a different procedure answers.
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_ods_get_zone_for_zip_code",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "PLI_Id", PLI_Id,
                    "PST_Id", PST_Id,
                    "COU_Id", COU_Id,
                    "ZipCode", zipCode,
                    "ZipCity", zipCity
                }
            ));
        }
        #endregion Search

        #region Save
        /// <summary>
        /// Returns true when the converted scalar is zero or below and false when it is positive,
        /// so a result of 0 gives true and a result of 2 gives false.
        /// </summary>
        public bool CheckCustomerCode(int OFF_Id, int CUS_Id, string CUS_CustomerCode)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_addr_check_customer_code",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "CUS_CustomerCode", CUS_CustomerCode
                }
            )) <= 0;
        }

        /// <summary>
        /// Every argument is forwarded under its own name, unchanged, and the converted scalar is
        /// returned. Renaming a procedure parameter therefore means editing the matching string
        /// here.
        /// </summary>
        public int SaveCustomer(int OFF_Id, int CUS_Id, int CUS_COU_Id, string CUS_CustomerCode, string CUS_Name,
                            string CUS_AddrLine1Visit, string CUS_AddrLine2Visit, string CUS_AddrLine3Visit, 
                            string CUS_CompanyVisit, string CUS_StreetVisit, string CUS_StreetNoVisit, string CUS_ZipCodeVisit, 
                            string CUS_CityVisit, string CUS_StateVisit, string CUS_Phone1, string CUS_FaxNo, string CUS_EntreCode)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_addr_save_customer",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "CUS_COU_Id", CUS_COU_Id,
                    "CUS_CustomerCode", CUS_CustomerCode,
                    "CUS_Name", CUS_Name,
                    "CUS_AddrLine1Visit", CUS_AddrLine1Visit,
                    "CUS_AddrLine2Visit", CUS_AddrLine2Visit,
                    "CUS_AddrLine3Visit", CUS_AddrLine3Visit,
                    "CUS_CompanyVisit", CUS_CompanyVisit,
                    "CUS_StreetVisit", CUS_StreetVisit,
                    "CUS_StreetNoVisit", CUS_StreetNoVisit,
                    "CUS_ZipCodeVisit", CUS_ZipCodeVisit,
                    "CUS_CityVisit", CUS_CityVisit,
                    "CUS_StateVisit", CUS_StateVisit,
                    "CUS_Phone1", CUS_Phone1,
                    "CUS_FaxNo", CUS_FaxNo,
                    "CUS_EntreCode", CUS_EntreCode
                }
            ));
        }


        /// <summary>
        /// Takes the same argument list as SaveCustomer and handles it the same way, but calls its
        /// own procedure, so editing one parameter list has no effect on the other.
        /// </summary>
        public int SavePayingCustomer(int OFF_Id, int CUS_Id, int CUS_COU_Id, string CUS_CustomerCode, string CUS_Name,
                            string CUS_AddrLine1Visit, string CUS_AddrLine2Visit, string CUS_AddrLine3Visit,
                            string CUS_CompanyVisit, string CUS_StreetVisit, string CUS_StreetNoVisit, string CUS_ZipCodeVisit,
                            string CUS_CityVisit, string CUS_StateVisit, string CUS_Phone1, string CUS_FaxNo, string CUS_EntreCode)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_addr_save_paying_customer",
                 new object[]
                {
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "CUS_COU_Id", CUS_COU_Id,
                    "CUS_CustomerCode", CUS_CustomerCode,
                    "CUS_Name", CUS_Name,
                    "CUS_AddrLine1Visit", CUS_AddrLine1Visit,
                    "CUS_AddrLine2Visit", CUS_AddrLine2Visit,
                    "CUS_AddrLine3Visit", CUS_AddrLine3Visit,
                    "CUS_CompanyVisit", CUS_CompanyVisit,
                    "CUS_StreetVisit", CUS_StreetVisit,
                    "CUS_StreetNoVisit", CUS_StreetNoVisit,
                    "CUS_ZipCodeVisit", CUS_ZipCodeVisit,
                    "CUS_CityVisit", CUS_CityVisit,
                    "CUS_StateVisit", CUS_StateVisit,
                    "CUS_Phone1", CUS_Phone1,
                    "CUS_FaxNo", CUS_FaxNo,
                    "CUS_EntreCode", CUS_EntreCode
                }
            ));
        }
        #endregion Save

        #region Utility
        private string CleanStreetNumber(string str)
        {
            int i = 0;
            StringBuilder result = new StringBuilder();
            for (i = 0; i < str.Length && Quavozo.Utility.Util.IsNumeric(str.Substring(i, 1)); i++)
            {
                result.Append(str.Substring(i, 1));
            }
            return result.ToString();
        }

        private string CleanStreet(string str)
        {
            // Trim removes leading and trailing white space only; inner spaces, such as the one in
            // a two-word street name, stay.
            return str.Trim();
        }
        #endregion Utility

        /// <summary>
        /// Only COU_Id and CUS_Id_PairLookup are routed through NullIfZeroOrEmpty. Every other
        /// value, CUS_Id and HUB_Id included, goes to the procedure exactly as passed, and the
        /// helper's bool is returned unchanged.
        /// </summary>
        public bool DeleteAddress(int OFF_Id, int CUS_Id, int COU_Id, int HUB_Id, string ADR_AddrLine1,
            string ADR_AddrLine2, string ADR_AddrLine3, string ADR_Company, string ADR_Street, string ADR_StreetNo,
            string ADR_ZipCode, string ADR_City, string ADR_State, string ADR_EntreCode, string ADR_Phone,
            string ADR_Info, string ADR_EmailAddress, int CUS_Id_PairLookup)
        {
            return ExecuteNonQuery("k2_addr_delete_address",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "COU_Id", NullIfZeroOrEmpty(COU_Id),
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
                    "ADR_Info", ADR_Info,
                    "ADR_EmailAddress", ADR_EmailAddress,
                    "CUS_Id_PairLookup", NullIfZeroOrEmpty(CUS_Id_PairLookup)
                }
            );
        }

        #region Multisearch

        #region Customer
        /// <summary>
        /// REG_Id defaults to 0 and is sent as is, not through NullIfZeroOrEmpty, so how a 0 is
        /// treated is left entirely to the procedure.
        /// </summary>
        public DataSet MultiSearchCustomerCode(int OFF_Id, string keyWord, bool payersOnly, int REG_Id=0)
        {
            return ExecuteDataSet("k2_adr_multisearch_customercode",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "PayersOnly", payersOnly,
                    "REG_Id", REG_Id
                }
            );
        }

        /// <summary>
        /// Same parameter set and default as MultiSearchCustomerCode; only the procedure called
        /// differs.
        /// </summary>
        public DataSet MultiSearchCustomerName(int OFF_Id, string keyWord, bool payersOnly, int REG_Id=0)
        {
            return ExecuteDataSet("k2_adr_multisearch_customername",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "PayersOnly", payersOnly,
                    "REG_Id", REG_Id
                }
            );
        }


        /// <summary>
        /// With its two sibling customer searches it shares OFF_Id, KeyWord, PayersOnly and the
        /// optional REG_Id of 0. The three are interchangeable at the call site apart from the
        /// procedure they reach.
        /// </summary>
        public DataSet MultiSearchCustomerPhone(int OFF_Id, string keyWord, bool payersOnly, int REG_Id=0)
        {
            return ExecuteDataSet("k2_adr_multisearch_customerphone",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "PayersOnly", payersOnly,
                    "REG_Id", REG_Id
                }
            );
        }
        #endregion Customer


        #region Address
        /// <summary>
        /// Takes no pair-lookup id or history flag, unlike the address-detail searches below; the
        /// keyword and both bools are forwarded as given.
        /// </summary>
        public DataSet MultiSearchAddressCustomerCode(int OFF_Id, string keyWord, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_customercode",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }
        #endregion Address




        #region Address detail from Address
        /// <summary>
        /// The address-detail searches from here through MultiSearchAddressState share this exact
        /// parameter set and differ only in the procedure name, so a new parameter has to be added
        /// to each of them separately.
        /// </summary>
        public DataSet MultiSearchAddressLine1(int OFF_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_line1",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }

        public DataSet MultiSearchAddressLine2(int OFF_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_line2",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }

        public DataSet MultiSearchAddressLine3(int OFF_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_line3",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }

        public DataSet MultiSearchAddressCompany(int OFF_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_company",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }

        public DataSet MultiSearchAddressPhone(int OFF_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_phone",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }

        public DataSet MultiSearchAddressState(int OFF_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_state",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs
                }
            );
        }

        /// <summary>
        /// Adds COU_Id and SearchAddress to the shared set; MultiSearchAddressCity sends the same
        /// parameters to its own procedure.
        /// </summary>
        public DataSet MultiSearchAddressStreet(int OFF_Id, int COU_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs, bool SearchAddress)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_street",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs,
                    "SearchAddress", SearchAddress
                }
            );
        }

        /// <summary>
        /// Mirrors MultiSearchAddressStreet parameter for parameter, so a change to one usually
        /// needs the same change here to keep the pair aligned.
        /// </summary>
        public DataSet MultiSearchAddressCity(int OFF_Id, int COU_Id, string keyWord, int ADR_CUS_Id_PairLookup, bool SearchHistory, bool SearchCustomers, bool SearchHubs, bool SearchAddress)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_city",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs,
                    "SearchAddress", SearchAddress
                }
            );
        }

        /// <summary>
        /// The widest of the searches: on top of the street and city parameters it forwards
        /// ADR_Street and ADR_StreetNo, unmodified, next to the keyword.
        /// </summary>
        public DataSet MultiSearchAddressZipCode(int OFF_Id, int COU_Id, string keyWord, int ADR_CUS_Id_PairLookup, string ADR_Street, string ADR_StreetNo, bool SearchHistory, bool SearchCustomers, bool SearchHubs, bool SearchAddress)
        {
            return ExecuteDataSet("k2_adr_multisearch_address_zipcode",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "COU_Id", COU_Id,
                    "KeyWord", keyWord,
                    "ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
                    "ADR_Street", ADR_Street,
                    "ADR_StreetNo", ADR_StreetNo,
                    "SearchHistory", SearchHistory,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs,
                    "SearchAddress", SearchAddress
                }
            );
        }

        #endregion Address detail from Address



        /// <summary>
        /// Combines the SearchCustomers and SearchHubs flags of the address searches with the
        /// payersOnly flag of the customer searches, and sends no REG_Id.
        /// </summary>
        public DataSet SearchCustomerCode(int OFF_Id, string keyWord, bool SearchCustomers, bool SearchHubs, bool payersOnly)
        {
            return ExecuteDataSet("k2_adr_search_customercode",
                new object[]
                {
                    "OFF_Id", OFF_Id,
                    "KeyWord", keyWord,
                    "SearchCustomers", SearchCustomers,
                    "SearchHubs", SearchHubs,
                    "PayersOnly", payersOnly
                }
            );
        }

        #endregion Multisearch
    }
}
