/*
 * Holds one employee record as typed properties and fills it from an ADO.NET DataRow whose column
 * names match the property names. The constructor gives every text field an empty string, every
 * optional reference id a 0 and each child list an empty instance, so a fresh object can be bound
 * or saved without null checks. LoadAsSearchResult reads only the few columns a result list needs.
 * Load calls it first and then reads the rest, so a full row must carry the columns of both.
 * Neither load method touches the child lists.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class Employee : ModelBase
    {
        /// <summary>
        /// EMP_Id and EMP_COU_Id are the only non-nullable ids. Load reads EMP_COU_Id with a direct
        /// cast, so that column must never be DBNull.
        /// </summary>
        public int EMP_Id { get; set; }
        public int? EMP_BAN_Id { get; set; }
        public int? EMP_SAA_Id { get; set; }
        public int? EMP_SUP_Id { get; set; }
        public int EMP_COU_Id { get; set; }
        public int? EMP_HUB_Id { get; set; }
        public int? EMP_CCP_Id { get; set; }
        public int? EMP_RPA_Id { get; set; }
        public int? EMP_RPS_Id { get; set; }
        public int? EMP_SII_Id { get; set; }
        public int? EMP_REG_Id { get; set; }
        public int? EMP_FEG_Id { get; set; }
        public int? EMP_CEG_Id { get; set; }
        public int? EMP_POL_Id { get; set; }
        public int? EMP_GZO_Id { get; set; }
        public int? EMP_IOS_Id { get; set; }
        public int? EMP_WLG_Id { get; set; }
        /// <summary>
        /// EMP_Driver, EMP_ExcludeFromRouteAssignedShipmentsAutomatically and EMP_Active are plain
        /// bools read by direct cast. The two extras flags below are nullable and are read through
        /// a helper.
        /// </summary>
        public bool EMP_Driver { get; set; }
        public bool? EMP_NoFuelExtra { get; set; }
        public bool? EMP_NoCurrencyExtra { get; set; }
        public bool EMP_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }
        public DateTime? EMP_ZoneEntryTime { get; set; }
        public DateTime? EMP_EmptyTime { get; set; }
        public int? EMP_QueuePosition { get; set; }
        public string EMP_EmpNo { get; set; }
        public string EMP_FirstName { get; set; }
        public string EMP_LastName { get; set; }
        public string EMP_PersonalNo { get; set; }
        public string EMP_AddrLine1 { get; set; }
        public string EMP_AddrLine2 { get; set; }
        public string EMP_AddrLine3 { get; set; }
        public string EMP_Company { get; set; }
        public string EMP_Street { get; set; }
        public string EMP_StreetNo { get; set; }
        public string EMP_CallNo { get; set; }
        public string EMP_ZipCode { get; set; }
        public string EMP_City { get; set; }
        public string EMP_State { get; set; }
        public string EMP_Phone1 { get; set; }
        public string EMP_Phone2 { get; set; }
        public string EMP_PhoneMobile { get; set; }
        public string EMP_EmailAddress { get; set; }
        public string EMP_BankAccountNo { get; set; }
        public DateTime? EMP_EmployedDate { get; set; }
        public DateTime? EMP_ResignDate { get; set; }
        /// <summary>
        /// Load reads these four decimals by direct cast, so their columns must be non-null. A new
        /// instance leaves them at 0.
        /// </summary>
        public decimal EMP_Salary { get; set; }
        public decimal EMP_BonusCompensation { get; set; }
        public decimal EMP_WeeklyHours { get; set; }
        public decimal EMP_TaxAdjustment { get; set; }
        public string EMP_Text { get; set; }
        public string EMP_SMSPhoneNumber { get; set; }
        public int EMP_StayTime { get; set; }
        public string EMP_Username { get; set; }
        public string EMP_Password { get; set; }
        public bool EMP_Active { get; set; }

        /// <summary>
        /// Neither load method fills these lists. The constructor only creates them empty.
        /// </summary>
        public List<WorkingSession> WorkingSessions { get; set; }
        public List<ActiveDevice> ActiveDevices { get; set; }
        public List<RoutingAttribute> RoutingAttributes { get; set; }

        /// <summary>
        /// The optional ids are set to 0 rather than left null. EMP_COU_Id is not assigned, so it
        /// also starts at 0. EMP_EmployedDate starts as today's date with a zero time part, while
        /// EMP_ResignDate stays null.
        /// </summary>
        public Employee()
        {
            EMP_EmpNo = string.Empty;
            EMP_FirstName = string.Empty;
            EMP_LastName = string.Empty;
            EMP_PersonalNo = string.Empty;
            EMP_AddrLine1 = string.Empty;
            EMP_AddrLine2 = string.Empty;
            EMP_AddrLine3 = string.Empty;
            EMP_Company = string.Empty;
            EMP_Street = string.Empty;
            EMP_StreetNo = string.Empty;
            EMP_CallNo = string.Empty;
            EMP_ZipCode = string.Empty;
            EMP_City = string.Empty;
            EMP_State = string.Empty;
            EMP_Phone1 = string.Empty;
            EMP_Phone2 = string.Empty;
            EMP_PhoneMobile = string.Empty;
            EMP_EmailAddress = string.Empty;
            EMP_BankAccountNo = string.Empty;
            EMP_Text = string.Empty;
            EMP_SMSPhoneNumber = string.Empty;
            EMP_Username = string.Empty;
            EMP_Password = string.Empty;
            EMP_Active = true;
            EMP_Driver = true;
            EMP_EmployedDate = DateTime.Today;
            EMP_StayTime = 0;
            EMP_BAN_Id = 0;
            EMP_SAA_Id = 0;
            EMP_SUP_Id = 0;
            EMP_HUB_Id = 0;
            EMP_CCP_Id = 0;
            EMP_RPA_Id = 0;
            EMP_RPS_Id = 0;
            EMP_SII_Id = 0;
            EMP_REG_Id = 0;
            EMP_FEG_Id = 0;
            EMP_CEG_Id = 0;
            EMP_POL_Id = 0;
            EMP_GZO_Id = 0;
            EMP_IOS_Id = 0;
            EMP_WLG_Id = 0;
            WorkingSessions = new List<WorkingSession>();
            ActiveDevices = new List<ActiveDevice>();
            RoutingAttributes = new List<RoutingAttribute>();
        }

        /// <summary>
        /// Each string column is read with ToString, so a DBNull becomes an empty string here.
        /// OFF_Id, EMP_Id and EMP_Active are cast directly and throw InvalidCastException on
        /// DBNull. OFF_Id is the property inherited from ModelBase.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EMP_Id = (int)dr["EMP_Id"];
            EMP_REG_Id = Util.CheckForNullableInteger(dr["EMP_REG_Id"]);
            EMP_FirstName = dr["EMP_FirstName"].ToString();
            EMP_LastName = dr["EMP_LastName"].ToString();
            EMP_EmpNo = dr["EMP_EmpNo"].ToString();
            EMP_PersonalNo = dr["EMP_PersonalNo"].ToString();
            EMP_CallNo = dr["EMP_CallNo"].ToString();
            EMP_Active = (bool)dr["EMP_Active"];
        }

        /// <summary>
        /// Because LoadAsSearchResult runs first, the row must also contain the search columns. Any
        /// column read in both places keeps the value from the later assignment below.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            EMP_BAN_Id = Util.CheckForNullInteger(dr["EMP_BAN_Id"]);
            EMP_SAA_Id = Util.CheckForNullInteger(dr["EMP_SAA_Id"]);
            EMP_SUP_Id = Util.CheckForNullInteger(dr["EMP_SUP_Id"]);
            EMP_HUB_Id = Util.CheckForNullInteger(dr["EMP_HUB_Id"]);
            EMP_COU_Id = (int)dr["EMP_COU_Id"];
            EMP_CCP_Id = Util.CheckForNullInteger(dr["EMP_CCP_Id"]);
            EMP_RPA_Id = Util.CheckForNullInteger(dr["EMP_RPA_Id"]);
            EMP_RPS_Id = Util.CheckForNullInteger(dr["EMP_RPS_Id"]);
            EMP_SII_Id = Util.CheckForNullInteger(dr["EMP_SII_Id"]);
            // This overwrites the EMP_REG_Id already read in LoadAsSearchResult, using a different
            // helper. After Load, the field holds whatever CheckForNullInteger returns.
            EMP_REG_Id = Util.CheckForNullInteger(dr["EMP_REG_Id"]);
            EMP_FEG_Id = Util.CheckForNullInteger(dr["EMP_FEG_Id"]);
            EMP_CEG_Id = Util.CheckForNullInteger(dr["EMP_CEG_Id"]);
            EMP_WLG_Id = Util.CheckForNullInteger(dr["EMP_WLG_Id"]);
            EMP_IOS_Id = Util.CheckForNullInteger(dr["EMP_IOS_Id"]);
            EMP_WLG_Id = Util.CheckForNullInteger(dr["EMP_WLG_Id"]);
            EMP_Driver = (bool)dr["EMP_Driver"];
            EMP_NoFuelExtra = Util.CheckForNullableBool(dr["EMP_NoFuelExtra"]);
            EMP_NoCurrencyExtra = Util.CheckForNullableBool(dr["EMP_NoCurrencyExtra"]);
            EMP_ExcludeFromRouteAssignedShipmentsAutomatically = (bool)dr["EMP_ExcludeFromRouteAssignedShipmentsAutomatically"];
            // Unlike the search-result strings, these are cast directly. A DBNull in any of them
            // throws InvalidCastException instead of giving an empty string.
            EMP_AddrLine1 = (string)dr["EMP_AddrLine1"];
            EMP_AddrLine2 = (string)dr["EMP_AddrLine2"];
            EMP_AddrLine3 = (string)dr["EMP_AddrLine3"];
            EMP_Company = (string)dr["EMP_Company"];
            EMP_Street = (string)dr["EMP_Street"];
            EMP_StreetNo = (string)dr["EMP_StreetNo"];
            EMP_ZipCode = (string)dr["EMP_ZipCode"];
            EMP_City = (string)dr["EMP_City"];
            EMP_State = (string)dr["EMP_State"];
            EMP_Phone1 = (string)dr["EMP_Phone1"];
            EMP_Phone2 = (string)dr["EMP_Phone2"];
            EMP_PhoneMobile = (string)dr["EMP_PhoneMobile"];
            EMP_EmailAddress = (string)dr["EMP_EmailAddress"];
            EMP_BankAccountNo = (string)dr["EMP_BankAccountNo"];
            // Both dates go through a helper rather than a cast, matching their nullable property
            // types.
            EMP_EmployedDate = Util.CheckForNullableDate(dr["EMP_EmployedDate"]);
            EMP_ResignDate = Util.CheckForNullableDate(dr["EMP_ResignDate"]);
            EMP_Salary = (decimal)dr["EMP_Salary"];
            EMP_BonusCompensation = (decimal)dr["EMP_BonusCompensation"];
            EMP_WeeklyHours = (decimal)dr["EMP_WeeklyHours"];
            EMP_TaxAdjustment = (decimal)dr["EMP_TaxAdjustment"];
            EMP_Text = (string)dr["EMP_Text"];
            EMP_SMSPhoneNumber = (string)dr["EMP_SMSPhoneNumber"];
            EMP_StayTime = (int)dr["EMP_StayTime"];
            EMP_Username = (string)dr["EMP_Username"];
            EMP_Password = (string)dr["EMP_Password"];
            // EMP_Active was already set from the same column in LoadAsSearchResult, so reading it
            // again gives the same value.
            EMP_Active = (bool)dr["EMP_Active"];
        }
    }
}
