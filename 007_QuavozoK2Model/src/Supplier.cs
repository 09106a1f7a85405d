/*
 * Holds one supplier record with linked ids, invoicing flags, identity, banking, address, contact
 * and ledger strings, and three optional dates. The constructor sets every string property to an
 * empty string and marks the supplier active. LoadAsSearchResult reads six list columns. Load
 * calls it first and then reads the rest of the row, so those six fields come only from that first
 * step, and the full row must contain them as well.
 */
using System;
using System.Data;
using static Quavozo.Utility.Util;

namespace Quavozo.K2.Model
{
    public class Supplier :ModelBase
    {
        /// <summary>
        /// Load casts SUP_Id and SUP_COU_Id directly, while the int ids from SUP_IPC_Id through
        /// SUP_REP_Id_SupplierBill go through CheckForNullInteger and remain non-nullable.
        /// </summary>
        public int SUP_Id { get; set; }
        public int SUP_COU_Id { get; set; }
        public int SUP_IPC_Id { get; set; }
        public int SUP_RPA_Id { get; set; }
        public int SUP_RPS_Id { get; set; }
        public int SUP_SII_Id { get; set; }
        public int SUP_FEG_Id { get; set; }
        public int SUP_CEG_Id { get; set; }
        public int SUP_IOS_Id { get; set; }
        public int SUP_WLG_Id { get; set; }
        public int SUP_CGR_Id { get; set; }
        public int SUP_SCS_Id { get; set; }
        public int SUP_REP_Id_SupplierBill { get; set; }
        public bool SUP_SendsInvoice { get; set; }
        public bool SUP_NoFuelExtra { get; set; }
        public bool SUP_NoCurrencyExtra { get; set; }
        public bool SUP_CreateAutomaticCostPriceItems { get; set; }
        /// <summary>
        /// Only Load reads this value, by a direct cast. A new instance starts at zero, and
        /// LoadAsSearchResult leaves it at whatever value it held.
        /// </summary>
        public int SUP_Order { get; set; }
        public string SUP_Code { get; set; }
        public string SUP_LedgerNumber { get; set; }
        public string SUP_Name { get; set; }
        public string SUP_Descr { get; set; }
        public string SUP_OrganizationNumber { get; set; }
        public string SUP_VatNumber { get; set; }
        /// <summary>
        /// The three DateTime? properties start null and are filled through CheckForNullableDate in
        /// Load. LoadAsSearchResult leaves them untouched.
        /// </summary>
        public DateTime? SUP_TaxRegistrationEndDate { get; set; }
        public string SUP_BankAccountNumber { get; set; }
        public string SUP_AccountNoBG { get; set; }
        public string SUP_AccountNoPG { get; set; }
        public string SUP_IBAN { get; set; }
        public string SUP_BIC { get; set; }
        public string SUP_AddrLine1 { get; set; }
        public string SUP_AddrLine2 { get; set; }
        public string SUP_AddrLine3 { get; set; }
        public string SUP_Company { get; set; }
        public string SUP_Street { get; set; }
        public string SUP_StreetNo { get; set; }
        public string SUP_ZipCode { get; set; }
        public string SUP_City { get; set; }
        public string SUP_State { get; set; }
        public string SUP_Reference { get; set; }
        public string SUP_Phone1 { get; set; }
        public string SUP_Phone2 { get; set; }
        public string SUP_FaxNo { get; set; }
        public string SUP_EmailAddress { get; set; }
        public string SUP_Username { get; set; }
        public string SUP_Password { get; set; }
        /// <summary>
        /// Only Load reads this value, as it does SUP_VATAccountNo. Both start empty in the
        /// constructor.
        /// </summary>
        public string SUP_AccountPayables { get; set; }
        public bool SUP_Active { get; set; }
        public string SUP_VATAccountNo { get; set; }
        public bool SUP_WithholdVAT { get; set; }
        public DateTime? SUP_ExternalUpdateLogTime { get; set; }
        public DateTime? SUP_StartingDate { get; set; }
        /// <summary>
        /// Because every string property is set to empty here, reading a string from an unloaded
        /// instance never gives null. SUP_Active defaults to true, while the other bool flags and
        /// the int ids keep their defaults of false and zero.
        /// </summary>
        public Supplier()
        {
            SUP_Code = "";
            SUP_LedgerNumber = "";
            SUP_Name = "";
            SUP_Descr = "";
            SUP_OrganizationNumber = "";
            SUP_VatNumber = "";
            SUP_BankAccountNumber = "";
            SUP_AccountNoBG = "";
            SUP_AccountNoPG = "";
            SUP_IBAN = "";
            SUP_BIC = "";
            SUP_AddrLine1 = "";
            SUP_AddrLine2 = "";
            SUP_AddrLine3 = "";
            SUP_Company = "";
            SUP_Street = "";
            SUP_StreetNo = "";
            SUP_ZipCode = "";
            SUP_City = "";
            SUP_State = "";
            SUP_Reference = "";
            SUP_Phone1 = "";
            SUP_Phone2 = "";
            SUP_FaxNo = "";
            SUP_EmailAddress = "";
            SUP_Username = "";
            SUP_Password = "";
            SUP_AccountPayables = "";
            SUP_VATAccountNo = "";
            SUP_Active = true;
        }

        /// <summary>
        /// Casts all six columns directly, unlike the Subcontractor search path. A DBNull in
        /// SUP_Name or SUP_Reference throws InvalidCastException, and fields set before the failing
        /// cast keep their new values.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id         = (int)dr["OFF_Id"];
            SUP_Id         = (int)dr["SUP_Id"];
            SUP_Name       = (string)dr["SUP_Name"];
            SUP_Reference  = (string)dr["SUP_Reference"];
            SUP_Code       = (string)dr["SUP_Code"];
            SUP_Active     = (bool)dr["SUP_Active"];
        }
        
        /// <summary>
        /// Depends on LoadAsSearchResult for OFF_Id, SUP_Id, SUP_Name, SUP_Reference, SUP_Code and
        /// SUP_Active, which is why none of those are read below. Removing that call, or a column
        /// read from it, leaves the field at its old value after Load.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            SUP_COU_Id                         = (int)dr["SUP_COU_Id"];
            SUP_IPC_Id                         = CheckForNullInteger(dr["SUP_IPC_Id"]);
            SUP_RPA_Id                         = CheckForNullInteger(dr["SUP_RPA_Id"]);
            SUP_RPS_Id                         = CheckForNullInteger(dr["SUP_RPS_Id"]);
            SUP_SII_Id                         = CheckForNullInteger(dr["SUP_SII_Id"]);
            SUP_FEG_Id                         = CheckForNullInteger(dr["SUP_FEG_Id"]);
            SUP_CEG_Id                         = CheckForNullInteger(dr["SUP_CEG_Id"]);
            SUP_IOS_Id                         = CheckForNullInteger(dr["SUP_IOS_Id"]);
            SUP_WLG_Id                         = CheckForNullInteger(dr["SUP_WLG_Id"]);
            SUP_CGR_Id                         = CheckForNullInteger(dr["SUP_CGR_Id"]);
            SUP_SCS_Id                         = CheckForNullInteger(dr["SUP_SCS_Id"]);
            SUP_REP_Id_SupplierBill            = CheckForNullInteger(dr["SUP_REP_Id_SupplierBill"]);
            SUP_SendsInvoice                   = (bool)dr["SUP_SendsInvoice"];
            SUP_NoFuelExtra                    = (bool)dr["SUP_NoFuelExtra"];
            SUP_NoCurrencyExtra                = (bool)dr["SUP_NoCurrencyExtra"];
            SUP_CreateAutomaticCostPriceItems  = (bool)dr["SUP_CreateAutomaticCostPriceItems"];
            // SUP_Order has to be a non-null Int32 in the row. A DBNull here throws after the ids
            // and flags above have already been set.
            SUP_Order                          = (int)dr["SUP_Order"];
            SUP_LedgerNumber                   = ((string)dr["SUP_LedgerNumber"]);
            SUP_Descr                          =  (string)dr["SUP_Descr"];
            SUP_OrganizationNumber             = (string)dr["SUP_OrganizationNumber"];
            SUP_VatNumber                      =  (string)dr["SUP_VatNumber"];
            // This is the first of three date columns passed to CheckForNullableDate. The other
            // two are read at the end of the method.
            SUP_TaxRegistrationEndDate         =  CheckForNullableDate(dr["SUP_TaxRegistrationEndDate"]);
            SUP_BankAccountNumber              = (string)dr["SUP_BankAccountNumber"];
            SUP_AccountNoBG                    = (string)dr["SUP_AccountNoBG"];
            SUP_AccountNoPG                    = (string)dr["SUP_AccountNoPG"];
            SUP_IBAN                           = (string)dr["SUP_IBAN"];
            SUP_BIC                            = (string)dr["SUP_BIC"];
            SUP_AddrLine1                      = (string)dr["SUP_AddrLine1"];
            SUP_AddrLine2                      = (string)dr["SUP_AddrLine2"];
            SUP_AddrLine3                      = (string)dr["SUP_AddrLine3"];
            SUP_Company                        = (string)dr["SUP_Company"];
            SUP_Street                         = (string)dr["SUP_Street"];
            SUP_StreetNo                       = (string)dr["SUP_StreetNo"];
            SUP_ZipCode                        = (string)dr["SUP_ZipCode"];
            SUP_City                           = (string)dr["SUP_City"];
            SUP_State                          = (string)dr["SUP_State"];
            // SUP_Reference does not appear in this block because LoadAsSearchResult has already
            // read it.
            SUP_Phone1                         = (string)dr["SUP_Phone1"];
            SUP_Phone2                         = (string)dr["SUP_Phone2"];
            SUP_FaxNo                          = (string)dr["SUP_FaxNo"];
            SUP_EmailAddress                   = (string)dr["SUP_EmailAddress"];
            SUP_Username                       = (string)dr["SUP_Username"];
            SUP_Password                       = (string)dr["SUP_Password"];
            SUP_AccountPayables                = (string)dr["SUP_AccountPayables"];
            SUP_VATAccountNo                   = (string)dr["SUP_VATAccountNo"];
            SUP_WithholdVAT                    = (bool)dr["SUP_WithholdVAT"];
            // If any cast above throws, these two dates keep their old values, which is null on a
            // new instance.
            SUP_ExternalUpdateLogTime          =  CheckForNullableDate(dr["SUP_ExternalUpdateLogTime"]);
            SUP_StartingDate                   =  CheckForNullableDate(dr["SUP_StartingDate"]);
        }
    }
}
