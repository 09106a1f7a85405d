/*
 * Holds one subcontractor record: linked ids, invoicing flags, identity, banking, address and
 * contact strings, and a list of delivery options. The constructor fills every string property
 * with an empty string, marks the record active and creates an empty options list, so a fresh
 * instance has no null strings. LoadAsSearchResult reads five columns for list display. Load reads
 * the full row on its own and does not call it. Neither method touches
 * SubcontractorDeliveryOptions, so the list keeps whatever it held before loading.
 */
using System.Data;
using System;
using System.Collections.Generic;

using static Quavozo.Utility.Util;


namespace Quavozo.K2.Model
{/// <summary>
 /// Contains all the data that needs to be used with subcontractors.
 /// </summary>
    public class Subcontractor : ModelBase
    {
        /// <summary>
        /// Load casts SCO_Id and SCO_COU_Id directly. The other int ids, from SCO_IPC_Id through
        /// SCO_REP_Id_SupplierBill, go through CheckForNullInteger and stay plain, non-nullable
        /// ints.
        /// </summary>
        public int SCO_Id { get; set; }
        public int SCO_COU_Id { get; set; }
        public int SCO_IPC_Id { get; set; }
        public int SCO_RPA_Id { get; set; }
        public int SCO_RPS_Id { get; set; }
        public int SCO_SII_Id { get; set; }
        public int SCO_FEG_Id { get; set; }
        public int SCO_CEG_Id { get; set; }
        public int SCO_IOS_Id { get; set; }
        public int SCO_WLG_Id { get; set; }
        public int SCO_CUS_Id { get; set; }
        public int SCO_CGR_Id { get; set; }
        public int SCO_SCS_Id { get; set; }
        public int SCO_REP_Id_SupplierBill { get; set; }
        public bool SCO_SendsInvoice { get; set; }
        public bool SCO_NoFuelExtra { get; set; }
        public bool SCO_NoCurrencyExtra { get; set; }
        public bool SCO_CreateAutomaticCostPriceItems { get; set; }
        public bool SCO_DoNotSendExternalCredit { get; set; }
        /// <summary>
        /// The constructor does not set SCO_Guid, and neither load method reads it, so it stays
        /// null unless it is assigned directly.
        /// </summary>
        public Guid? SCO_Guid { get; set; }
        public string SCO_Code { get; set; }
        public string SCO_LedgerNumber { get; set; }
        public string SCO_Name { get; set; }
        public string SCO_ExternalUrl { get; set; }
        public string SCO_Descr { get; set; }
        public string SCO_OrganizationNumber { get; set; }
        public string SCO_VatNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the strings. The constructor leaves it null, and Load fills it through
        /// CheckForNullableDate.
        /// </summary>
        public DateTime? SCO_TaxRegistrationEndDate { get; set; }
        public string SCO_BankAccountNumber { get; set; }
        public string SCO_AccountNoBG { get; set; }
        public string SCO_AccountNoPG { get; set; }
        public string SCO_IBAN { get; set; }
        public string SCO_BIC { get; set; }
        public string SCO_AddrLine1 { get; set; }
        public string SCO_AddrLine2 { get; set; }
        public string SCO_AddrLine3 { get; set; }
        public string SCO_Company { get; set; }
        public string SCO_Street { get; set; }
        public string SCO_StreetNo { get; set; }
        public string SCO_ZipCode { get; set; }
        public string SCO_City { get; set; }
        public string SCO_State { get; set; }
        public string SCO_Reference { get; set; }
        public string SCO_Phone1 { get; set; }
        public string SCO_Phone2 { get; set; }
        public string SCO_FaxNo { get; set; }
        public string SCO_EmailAddress { get; set; }
        public string SCO_Username { get; set; }
        public string SCO_Password { get; set; }
        public bool SCO_Active { get; set; }
        /// <summary>
        /// Created empty by the constructor and never replaced or cleared by either load method, so
        /// reloading the same instance keeps any options already added.
        /// </summary>
        public List<SubcontractorDeliveryOption> SubcontractorDeliveryOptions { get; set; }
        public Boolean SCO_WithholdVAT { get; set; }
        public String SCO_VATAccountNo { get; set; }
        public DateTime? SCO_StartingDate { get; set; }

        /// <summary>
        /// Because every string property is set to empty here, reading a string from a new,
        /// unloaded instance never gives null. SCO_Active starts true, so a new record is active
        /// until a loaded row sets the flag.
        /// </summary>
        public Subcontractor()
        {
            SCO_Code = string.Empty;
            SCO_LedgerNumber = string.Empty;
            SCO_Name = string.Empty;
            SCO_ExternalUrl = string.Empty;
            SCO_Descr = string.Empty;
            SCO_OrganizationNumber = string.Empty;
            SCO_VatNumber = string.Empty;
            SCO_BankAccountNumber = string.Empty;
            SCO_AccountNoBG = string.Empty;
            SCO_AccountNoPG = string.Empty;
            SCO_IBAN = string.Empty;
            SCO_BIC = string.Empty;
            SCO_AddrLine1 = string.Empty;
            SCO_AddrLine2 = string.Empty;
            SCO_AddrLine3 = string.Empty;
            SCO_Company = string.Empty;
            SCO_Street = string.Empty;
            SCO_StreetNo = string.Empty;
            SCO_ZipCode = string.Empty;
            SCO_City = string.Empty;
            SCO_State = string.Empty;
            SCO_Reference = string.Empty;
            SCO_Phone1 = string.Empty;
            SCO_Phone2 = string.Empty;
            SCO_FaxNo = string.Empty;
            SCO_EmailAddress = string.Empty;
            SCO_Username = string.Empty;
            SCO_Password = string.Empty;
            SCO_Active = true;
            SubcontractorDeliveryOptions = new List<SubcontractorDeliveryOption>();
            SCO_WithholdVAT = false;
            SCO_VATAccountNo = string.Empty;
        }

        /// <summary>
        /// Fills only the fields a result list shows. The name goes through ToString, so a DBNull
        /// name becomes an empty string here, while the code and the active flag are cast directly
        /// and throw InvalidCastException on DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SCO_Id = (int)dr["SCO_Id"];
            SCO_Name = dr["SCO_Name"].ToString();
            SCO_Code = (string)dr["SCO_Code"];
            SCO_Active = (bool)dr["SCO_Active"];
        }

        /// <summary>
        /// Reads the whole row without calling LoadAsSearchResult, so the five search fields are
        /// read again here. Every column named below must exist in the row, or the DataRow indexer
        /// throws ArgumentException.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SCO_Id = (int)dr["SCO_Id"];
            SCO_COU_Id = (int)dr["SCO_COU_Id"];
            // These columns are read through CheckForNullInteger into plain int properties.
            // Whatever the helper returns for a DBNull is what callers see, and there is no null
            // to test for.
            SCO_IPC_Id = CheckForNullInteger(dr["SCO_IPC_Id"]);
            SCO_RPA_Id = CheckForNullInteger(dr["SCO_RPA_Id"]);
            SCO_RPS_Id = CheckForNullInteger(dr["SCO_RPS_Id"]);
            SCO_SII_Id = CheckForNullInteger(dr["SCO_SII_Id"]);
            SCO_FEG_Id = CheckForNullInteger(dr["SCO_FEG_Id"]);
            SCO_CEG_Id = CheckForNullInteger(dr["SCO_CEG_Id"]);
            SCO_IOS_Id = CheckForNullInteger(dr["SCO_IOS_Id"]);
            SCO_WLG_Id = CheckForNullInteger(dr["SCO_WLG_Id"]);
            SCO_CUS_Id = CheckForNullInteger(dr["SCO_CUS_Id"]);
            SCO_CGR_Id = CheckForNullInteger(dr["SCO_CGR_Id"]);
            SCO_SCS_Id = CheckForNullInteger(dr["SCO_SCS_Id"]);
            SCO_REP_Id_SupplierBill = CheckForNullInteger(dr["SCO_REP_Id_SupplierBill"]);
            SCO_SendsInvoice = (bool)dr["SCO_SendsInvoice"];
            SCO_NoFuelExtra = (bool)dr["SCO_NoFuelExtra"];
            SCO_NoCurrencyExtra = (bool)dr["SCO_NoCurrencyExtra"];
            SCO_CreateAutomaticCostPriceItems = (bool)dr["SCO_CreateAutomaticCostPriceItems"];
            SCO_DoNotSendExternalCredit = (bool)dr["SCO_DoNotSendExternalCredit"];
            SCO_Code = (string)dr["SCO_Code"];
            SCO_LedgerNumber = (string)dr["SCO_LedgerNumber"];
            // Unlike in LoadAsSearchResult, the name is cast directly here, so a DBNull name
            // throws InvalidCastException in Load but becomes an empty string in the search path.
            SCO_Name = (string)dr["SCO_Name"];
            SCO_ExternalUrl = (string)dr["SCO_ExternalUrl"];
            SCO_Descr = (string)dr["SCO_Descr"];
            SCO_OrganizationNumber = (string)dr["SCO_OrganizationNumber"];
            SCO_VatNumber = (string)dr["SCO_VatNumber"];
            // Dates go through CheckForNullableDate into DateTime? properties, while every other
            // text column is cast to string and needs a non-null value.
            SCO_TaxRegistrationEndDate = CheckForNullableDate(dr["SCO_TaxRegistrationEndDate"]);
            SCO_BankAccountNumber = (string)dr["SCO_BankAccountNumber"];
            SCO_AccountNoBG = (string)dr["SCO_AccountNoBG"];
            SCO_AccountNoPG = (string)dr["SCO_AccountNoPG"];
            SCO_IBAN = (string)dr["SCO_IBAN"];
            SCO_BIC = (string)dr["SCO_BIC"];
            SCO_AddrLine1 = (string)dr["SCO_AddrLine1"];
            SCO_AddrLine2 = (string)dr["SCO_AddrLine2"];
            SCO_AddrLine3 = (string)dr["SCO_AddrLine3"];
            SCO_Company = (string)dr["SCO_Company"];
            SCO_Street = (string)dr["SCO_Street"];
            SCO_StreetNo = (string)dr["SCO_StreetNo"];
            SCO_ZipCode = (string)dr["SCO_ZipCode"];
            SCO_City = (string)dr["SCO_City"];
            SCO_State = (string)dr["SCO_State"];
            SCO_Reference = (string)dr["SCO_Reference"];
            SCO_Phone1 = (string)dr["SCO_Phone1"];
            SCO_Phone2 = (string)dr["SCO_Phone2"];
            SCO_FaxNo = (string)dr["SCO_FaxNo"];
            SCO_EmailAddress = (string)dr["SCO_EmailAddress"];
            SCO_Username = (string)dr["SCO_Username"];
            SCO_Password = (string)dr["SCO_Password"];
            SCO_WithholdVAT = (bool)dr["SCO_WithholdVAT"];
            SCO_VATAccountNo = (string)dr["SCO_VATAccountNo"];
            SCO_StartingDate= CheckForNullableDate(dr["SCO_StartingDate"]);
            // SCO_Active is read last. If any earlier cast throws, the object is left partly
            // loaded, with some fields from the row and the rest from before the call.
            SCO_Active = (bool)dr["SCO_Active"];
        }
    }
}
