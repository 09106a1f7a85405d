/*
 * Maps rows of customer-related lookup tables onto small model objects that extend ModelBase. Each
 * class copies columns by name from a DataRow into its properties and sets the inherited OFF_Id.
 * Several classes split loading into LoadAsSearchResult, which reads the columns a list needs, and
 * Load, which calls it first and then reads the rest. Constructors seed strings with empty text
 * and active flags with true, so an object that was never loaded holds no null strings. Direct
 * casts such as (int) or (string) throw InvalidCastException when a column holds DBNull, so those
 * columns must be filled in the row.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class CustomerInvoiceInterval : ModelBase
    {
        public int CII_Id { get; set; }
        public int CII_Order { get; set; }
        public string CII_Name { get; set; }
        public string CII_Descr { get; set; }
        public bool CII_Active { get; set; }
				
        /// <summary>
        /// Sets the inherited IsActive flag, and CII_Active keeps its default of false until a row
        /// is loaded.
        /// </summary>
        public CustomerInvoiceInterval()
        {
            CII_Name = String.Empty;
            CII_Descr = String.Empty;
            IsActive = true;
        }

        /// <summary>
        /// Reads only the columns a list row needs and leaves CII_Descr as it was. IsDefault goes
        /// through Convert.ToBoolean, which accepts a bool, a number or the text True/False (for
        /// example 1 gives true and 0 gives false) but throws on DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CII_Id = (int)dr["CII_Id"];
            CII_Name = (string)dr["CII_Name"];
            CII_Order = (int)dr["CII_Order"];
            CII_Active = (bool)dr["CII_Active"];
            IsDefault = Convert.ToBoolean(dr["CII_Default"]);
        }

        /// <summary>
        /// LoadAsSearchResult runs first so that OFF_Id, the id, the order and the flags are set.
        /// CII_Descr, which the search path does not read, is then added on top.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CII_Name = (string)dr["CII_Name"];
            CII_Descr = (string)dr["CII_Descr"];
        }
    }

    public class CustomerOpeningHours : ModelBase
    {
        public int COH_Id { get; set; }
        public int COH_CUS_Id { get; set; }
        public int? COH_WDY_Id { get; set; }
        public DateTime? COH_Open { get; set; }
        public DateTime? COH_Close { get; set; }
        public DateTime? COH_LunchStart { get; set; }
        public DateTime? COH_LunchEnd { get; set; }

        /// <summary>
        /// COH_CUS_Id is not read from the row, so it keeps its previous value, which is 0 on a new
        /// object. Every other property goes through the Util helpers, and the weekday id and the
        /// four times use the nullable variants that match their nullable property types.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
            COH_Id = Util.CheckForNullInteger(dr["COH_Id"]);
            COH_WDY_Id = Util.CheckForNullableInteger(dr["COH_WDY_Id"]);
            COH_Open = Util.CheckForNullableDate(dr["COH_Open"]);
            COH_Close = Util.CheckForNullableDate(dr["COH_Close"]);
            COH_LunchStart = Util.CheckForNullableDate(dr["COH_LunchStart"]);
            COH_LunchEnd = Util.CheckForNullableDate(dr["COH_LunchEnd"]);
        }
    }

    public class CustomerPriceListAccess : ModelBase
    {
        public int CPA_Id { get; set; }
        public int CPA_PLI_Id { get; set; }
        public int CPA_CUS_Id { get; set; }

        /// <summary>
        /// OFF_Id is cast directly, so a DBNull there throws, while the three CPA ids go through
        /// Util.CheckForNullInteger.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CPA_Id = Util.CheckForNullInteger(dr["CPA_Id"]);
            CPA_PLI_Id = Util.CheckForNullInteger(dr["CPA_PLI_Id"]);
            CPA_CUS_Id = Util.CheckForNullInteger(dr["CPA_CUS_Id"]);
        }
    }

    public class CustomerProject : ModelBase
    {
        public int CPR_Id { get; set; }
        public int CPR_CUS_Id { get; set; }
        public int? CPR_CII_Id { get; set; }
        public int? CPR_IPC_Id { get; set; }
        public int CPR_PLI_Id { get; set; }
        public int CPR_COU_Id { get; set; }
        public string CPR_Name { get; set; }
        public string CPR_Code { get; set; }
        public string CPR_Descr { get; set; }
        public string CPR_Company { get; set; }
        public string CPR_AddrLine1 { get; set; }
        public string CPR_AddrLine2 { get; set; }
        public string CPR_AddrLine3 { get; set; }
        public string CPR_Street { get; set; }
        public string CPR_StreetNo { get; set; }
        public string CPR_ZipCode { get; set; }
        public string CPR_City { get; set; }
        public string CPR_State { get; set; }
        public string CPR_EntreCode { get; set; }
        public string CPR_Phone1 { get; set; }
        public string CPR_Phone2 { get; set; }
        public string CPR_FaxNo { get; set; }
        public string CPR_EmailAddress { get; set; }
        public bool CPR_Default { get; set; }
        public bool CPR_Active { get; set; }
        
        /// <summary>
        /// Seeds every string with empty text and the customer, price list, interval and CPR_IPC_Id
        /// links with 0, so the two nullable links start non-null. CPR_COU_Id and CPR_Default are
        /// not set here and start at 0 and false.
        /// </summary>
        public CustomerProject()
        {
            CPR_CUS_Id = 0;
            CPR_PLI_Id = 0;
            CPR_CII_Id =0;
            CPR_IPC_Id = 0;
            CPR_Name = "";
            CPR_Code = "";
            CPR_Descr = "";
            CPR_Company = "";
            CPR_AddrLine1 = "";
            CPR_AddrLine2 = "";
            CPR_AddrLine3 = "";
            CPR_Street = "";
            CPR_StreetNo = "";
            CPR_ZipCode = "";
            CPR_City = "";
            CPR_State = "";
            CPR_EntreCode = "";
            CPR_Phone1 = "";
            CPR_Phone2 = "";
            CPR_FaxNo = "";
            CPR_EmailAddress = "";
            CPR_Active = true;
        }

        /// <summary>
        /// Reads identity, name, code, description and the two flags for list display, and leaves
        /// the address and contact fields and CPR_COU_Id untouched. CPR_Id and CPR_CUS_Id are cast
        /// directly and must not be DBNull, unlike the three link ids, which go through
        /// Util.CheckForNullInteger.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CPR_Id = (int)dr["CPR_Id"];
            CPR_CUS_Id = (int)dr["CPR_CUS_Id"];
            CPR_CII_Id = Util.CheckForNullInteger(dr["CPR_CII_Id"]);
            CPR_IPC_Id = Util.CheckForNullInteger(dr["CPR_IPC_Id"]);
            CPR_PLI_Id = Util.CheckForNullInteger(dr["CPR_PLI_Id"]);
            CPR_Name = (string)dr["CPR_Name"];
            CPR_Code = (string)dr["CPR_Code"];
            CPR_Descr = (string)dr["CPR_Descr"];
            CPR_Default = (bool)dr["CPR_Default"];
            CPR_Active = (bool)dr["CPR_Active"];
        }

        /// <summary>
        /// Calls the search loader first, then reads the address block, phones, fax, email and
        /// country id. Each of these is a direct string or int cast, so every such column must be
        /// present and non-null. If one throws, the fields assigned before it keep their new values
        /// and the rest keep their old ones.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            
            CPR_Company = (string)dr["CPR_Company"];
            CPR_Street = (string)dr["CPR_Street"];
            CPR_StreetNo = (string)dr["CPR_StreetNo"];
            CPR_ZipCode = (string)dr["CPR_ZipCode"];
            CPR_City = (string)dr["CPR_City"];
            CPR_State = (string)dr["CPR_State"];
            CPR_EntreCode = (string)dr["CPR_EntreCode"];
            CPR_Phone1 = (string)dr["CPR_Phone1"];
            CPR_Phone2 = (string)dr["CPR_Phone2"];
            CPR_FaxNo = (string)dr["CPR_FaxNo"];
            CPR_EmailAddress = (string)dr["CPR_EmailAddress"];
            CPR_COU_Id = (int)dr["CPR_COU_Id"];
            CPR_AddrLine1 = (string)dr["CPR_AddrLine1"];
            CPR_AddrLine2 = (string)dr["CPR_AddrLine2"];
            CPR_AddrLine3 = (string)dr["CPR_AddrLine3"];
        }
    }

    public class CustomerProjectNumber : ModelBase
    {
        public int CPN_Id { get; set; }
        public int CPN_CUS_Id { get; set; }
        public int CPN_CPR_Id { get; set; }
        public string CPN_Name { get; set; }
        
        /// <summary>
        /// Starts both links at 0 and the name as empty text, so an unloaded number has no null
        /// string.
        /// </summary>
        public CustomerProjectNumber()
        {
            CPN_CUS_Id = 0;
            CPN_CPR_Id = 0;
            CPN_Name = "";
        }

        /// <summary>
        /// Only CPN_CPR_Id goes through the Util helper. The other four columns are cast directly
        /// and throw on DBNull.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CPN_Id = (int)dr["CPN_Id"];
            CPN_CUS_Id = (int)dr["CPN_CUS_Id"];
            CPN_CPR_Id = Util.CheckForNullInteger(dr["CPN_CPR_Id"]);
            CPN_Name = (string)dr["CPN_Name"];
        }
    }

    public class CustomerReference : ModelBase
    {
        public int CRE_Id { get; set; }
        public int CRE_CUS_Id { get; set; }
        public int CRE_MEG_Id { get; set; }
        public int CRE_IOS_Id { get; set; }
        public int CRE_WSS_Id { get; set; }
        public int CRE_IFA_Id_From { get; set; }
        public int CRE_IFA_Id_To { get; set; }
        public int CRE_Order { get; set; }
        public int CRE_REG_Id_WebOrder { get; set; }
        public string CRE_Name { get; set; }
        public string CRE_EmailAddress { get; set; }
        public string CRE_Password { get; set; }
        public string CRE_ExternalUsername { get; set; }
        public string CRE_ExternalPassword { get; set; }
        public string CRE_Phone { get; set; }
        public string CRE_MobilePhone { get; set; }
        public string CRE_AutomaticInternetOrderMessage { get; set; }
        public string CRE_ExtraOrderConfirmationEmail { get; set; }
        public int CRE_NumberOfDaysToAddToDate { get; set; }
        public bool CRE_ManualOrderDate { get; set; }
        public bool CRE_AllowOrder { get; set; }
        public bool CRE_AllowCalculatePrice { get; set; }
        public bool CRE_AllowMultiOrder { get; set; }
        public bool CRE_AllowSearch { get; set; }
        public bool CRE_AllowAddresses { get; set; }
        public bool CRE_AllowChangeOrder { get; set; }
        public bool CRE_AllowInvoices { get; set; }
        public bool CRE_AllowPOD { get; set; }
        public bool CRE_AllowMap { get; set; }
        public bool CRE_AllowSettings { get; set; }
        public bool CRE_AllowUsers { get; set; }
        public bool CRE_AllowArrivingDeparting { get; set; }
        public bool CRE_ShowPrices { get; set; }
        public bool CRE_PreferSMS { get; set; }
        public bool CRE_InetUser { get; set; }
        public bool CRE_Default { get; set; }
        public bool CRE_Active { get; set; }

        /// <summary>
        /// Every CRE_Allow flag, CRE_ManualOrderDate, CRE_ShowPrices, CRE_PreferSMS and CRE_Active
        /// start true. CRE_InetUser, CRE_Default, CRE_Order and CRE_REG_Id_WebOrder keep their
        /// defaults of false and 0 until a row is loaded.
        /// </summary>
        public CustomerReference()
        {
            CRE_CUS_Id = 0;
            CRE_MEG_Id = 0;
            CRE_IOS_Id = 0;
            CRE_WSS_Id = 0;
            CRE_IFA_Id_From = 0;
            CRE_IFA_Id_To = 0;
            CRE_NumberOfDaysToAddToDate = 0;
            CRE_Name = "";
            CRE_EmailAddress = "";
            CRE_Password = "";
            CRE_ExternalUsername = "";
            CRE_ExternalPassword = "";
            CRE_Phone = "";
            CRE_MobilePhone = "";
            CRE_AutomaticInternetOrderMessage = "";
            CRE_ExtraOrderConfirmationEmail = "";
            CRE_ManualOrderDate = true;
            CRE_AllowOrder = true;
            CRE_AllowCalculatePrice = true;
            CRE_AllowMultiOrder = true;
            CRE_AllowSearch = true;
            CRE_AllowAddresses = true;
            CRE_AllowChangeOrder = true;
            CRE_AllowInvoices = true;
            CRE_AllowPOD = true;
            CRE_AllowMap = true;
            CRE_AllowSettings = true;
            CRE_AllowUsers = true;
            CRE_AllowArrivingDeparting = true;
            CRE_ShowPrices = true;
            CRE_PreferSMS = true;
            CRE_Active = true;
        }

        /// <summary>
        /// Reads the fields used in lists. CRE_Default and the inherited IsDefault both come from
        /// the same CRE_Default column, so the two are equal after loading.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CRE_Id = (int)dr["CRE_Id"];
            CRE_CUS_Id = (int)dr["CRE_CUS_Id"];
            CRE_Name = (string)dr["CRE_Name"];
            CRE_InetUser = (bool)dr["CRE_InetUser"];
            CRE_Active = (bool)dr["CRE_Active"];
            CRE_Default = (bool)dr["CRE_Default"];
            IsDefault = (bool)dr["CRE_Default"];
        }

        /// <summary>
        /// Builds on LoadAsSearchResult and adds the message, contact, credential and permission
        /// columns. CRE_IFA_Id_From, CRE_IFA_Id_To, CRE_REG_Id_WebOrder and CRE_Order are not read
        /// here; the first three are set only by LoadWebReference.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CRE_MEG_Id = Util.CheckForNullInteger(dr["CRE_MEG_Id"]);
            CRE_IOS_Id = Util.CheckForNullInteger(dr["CRE_IOS_Id"]);
            CRE_WSS_Id = Util.CheckForNullInteger(dr["CRE_WSS_Id"]);
            CRE_EmailAddress = (string)dr["CRE_EmailAddress"];
            CRE_Password = (string)dr["CRE_Password"];
            CRE_ExternalUsername = (string)dr["CRE_ExternalUsername"];
            CRE_ExternalPassword = (string)dr["CRE_ExternalPassword"];
            CRE_Phone = (string)dr["CRE_Phone"];
            CRE_MobilePhone = (string)dr["CRE_MobilePhone"];
            CRE_AutomaticInternetOrderMessage = (string)dr["CRE_AutomaticInternetOrderMessage"];
            CRE_ExtraOrderConfirmationEmail = (string)dr["CRE_ExtraOrderConfirmationEmail"];
            // This column name differs in case from the one in LoadWebReference. DataRow lookup by
            // name falls back to a case-insensitive match, so both reach the same column unless
            // the table holds two columns whose names differ only in case.
            CRE_NumberOfDaysToAddToDate = Util.CheckForNullInteger(dr["CRE_NumberOfDaysToaddToDate"]);
            CRE_ManualOrderDate = (bool)dr["CRE_ManualOrderDate"];
            CRE_AllowOrder = (bool)dr["CRE_AllowOrder"];
            CRE_AllowCalculatePrice = (bool)dr["CRE_AllowCalculatePrice"];
            CRE_AllowMultiOrder = (bool)dr["CRE_AllowMultiOrder"];
            CRE_AllowSearch = (bool)dr["CRE_AllowSearch"];
            CRE_AllowAddresses = (bool)dr["CRE_AllowAddresses"];
            CRE_AllowChangeOrder = (bool)dr["CRE_AllowChangeOrder"];
            CRE_AllowInvoices = (bool)dr["CRE_AllowInvoices"];
            CRE_AllowPOD = (bool)dr["CRE_AllowPOD"];
            CRE_AllowMap = (bool)dr["CRE_AllowMap"];
            CRE_AllowSettings = (bool)dr["CRE_AllowSettings"];
            CRE_AllowUsers = (bool)dr["CRE_AllowUsers"];
            CRE_AllowArrivingDeparting = (bool)dr["CRE_AllowArrivingDeparting"];
            CRE_ShowPrices = (bool)dr["CRE_ShowPrices"];
            CRE_PreferSMS = (bool)dr["CRE_PreferSMS"];
            CRE_InetUser = (bool)dr["CRE_InetUser"];
        }

        /// <summary>
        /// Reads only the web-order settings onto an object that may already be loaded, and leaves
        /// ids, names and flags set elsewhere unchanged. The message uses ToString, so a DBNull
        /// becomes empty text here, whereas Load casts the same column and would throw.
        /// </summary>
        public void LoadWebReference(DataRow dr)
        {
            CRE_AutomaticInternetOrderMessage = dr["CRE_AutomaticInternetOrderMessage"].ToString();
            CRE_NumberOfDaysToAddToDate = Util.CheckForNullInteger(dr["CRE_NumberOfDaysToAddToDate"]);
            CRE_ManualOrderDate = (bool)dr["CRE_ManualOrderDate"];
            CRE_IFA_Id_From = Util.CheckForNullInteger(dr["CRE_IFA_Id_From"]);
            CRE_IFA_Id_To = Util.CheckForNullInteger(dr["CRE_IFA_Id_To"]);
            CRE_REG_Id_WebOrder = Util.CheckForNullInteger(dr["CRE_REG_Id_WebOrder"]);
        }
    }
}
