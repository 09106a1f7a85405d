/*
 * Holds one region record and fills it from an ADO.NET DataRow: invoice address and contact text,
 * bank and tax numbers, a country id and two image ids. LoadAsSearchResult reads only the five
 * columns a list row needs. Load calls it first and then reads every other column, so a full row
 * must also carry the search columns. A newly constructed instance has every string set to empty
 * and is marked active, so it can be bound or saved before any load without null checks.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Sets OFF_Id and IsActive but declares neither; both are inherited from ModelBase.
    /// </summary>
    public class Region : ModelBase
    {    
        public int REG_Id { get; set; }
        public int REG_COU_Id_Invoice { get; set; }
        public string REG_Name { get; set; }
        public string REG_Code { get; set; }
        public string REG_Descr { get; set; }
        public string REG_NameInv { get; set; }
        public string REG_OrgNo { get; set; }
        public string REG_BoardLocation { get; set; }
        public string REG_EmailAddress { get; set; }
        public string REG_PhoneNo { get; set; }
        public string REG_FaxNo { get; set; }
        public string REG_AccountNoBG { get; set; }
        public string REG_AccountNoPG { get; set; }
        public string REG_VATNumber { get; set; }
        public string REG_OVTNumber { get; set; }
        public string REG_IBAN { get; set; }
        public string REG_BIC { get; set; }
        public string REG_AddrLine1Inv { get; set; }
        public string REG_AddrLine2Inv { get; set; }
        public string REG_AddrLine3Inv { get; set; }
        public string REG_StreetInv { get; set; }
        public string REG_StreetNoInv { get; set; }
        public string REG_CityInv { get; set; }
        public string REG_ZipCodeInv { get; set; }
        public string REG_RemarkTimeInv { get; set; }
        public string REG_InvText { get; set; }
        public string REG_InvoiceReference { get; set; }
        public string REG_ContactPhoneInv { get; set; }
        public string REG_ContactFaxInv { get; set; }
        public string REG_ContactEmailInv { get; set; }
        public string REG_ContactUrlInv { get; set; }
        public string REG_BankDetailsInv { get; set; }
        public string REG_OfficeDetailsInv { get; set; }
        public int REG_IMG_Id_Small { get; set; }
        public int REG_IMG_Id_Large { get; set; }
        public bool REG_Default { get; set; }
        public bool REG_Active { get; set; }

        /// <summary>
        /// Strings start empty rather than null, the integer ids stay 0 and REG_Default stays
        /// false. The inherited IsActive and REG_Active both start true, but only REG_Active is
        /// later overwritten by a load.
        /// </summary>
        public Region()
        {
            REG_Name = string.Empty;
            REG_Code = string.Empty;
            REG_Descr = string.Empty;
            REG_NameInv = string.Empty;
            REG_OrgNo = string.Empty;
            REG_BoardLocation = string.Empty;
            REG_EmailAddress = string.Empty;
            REG_PhoneNo = string.Empty;
            REG_FaxNo = string.Empty;
            REG_AccountNoBG = string.Empty;
            REG_AccountNoPG = string.Empty;
            REG_VATNumber = string.Empty;
            REG_OVTNumber = string.Empty;
            REG_IBAN = string.Empty;
            REG_BIC = string.Empty;
            REG_AddrLine1Inv = string.Empty;
            REG_AddrLine2Inv = string.Empty;
            REG_AddrLine3Inv = string.Empty;
            REG_StreetInv = string.Empty;
            REG_StreetNoInv = string.Empty;
            REG_CityInv = string.Empty;
            REG_ZipCodeInv = string.Empty;
            REG_RemarkTimeInv = string.Empty;
            REG_InvText = string.Empty;
            REG_InvoiceReference = string.Empty;
            REG_ContactPhoneInv = string.Empty;
            REG_ContactFaxInv = string.Empty;
            REG_ContactEmailInv = string.Empty;
            REG_ContactUrlInv = string.Empty;
            REG_BankDetailsInv = string.Empty;
            REG_OfficeDetailsInv = string.Empty;
            IsActive = true;
            REG_Active = true;
        }

        /// <summary>
        /// Reads the minimal column set for list or search results. Every read is a direct cast, so
        /// a missing column raises ArgumentException from the DataRow indexer and a DBNull value
        /// raises InvalidCastException. The query behind a search must return these five columns
        /// non-null.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            REG_Id = (int)dr["REG_Id"];
            REG_Name = (string)dr["REG_Name"];
            REG_Active = (bool)dr["REG_Active"];
            REG_Default = (bool)dr["REG_Default"];
        }

        /// <summary>
        /// Reuses LoadAsSearchResult for the shared columns before reading the rest, so a change to
        /// how those five are read applies to both the search and the full path.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            REG_NameInv = (string)dr["REG_NameInv"];
            // The country id and the two image ids go through the CheckForNullInteger helper
            // rather than an (int) cast. Whatever it returns lands in a plain int, so these
            // properties cannot record a missing reference as null.
            REG_COU_Id_Invoice = dr["REG_COU_Id_Invoice"].CheckForNullInteger();
            REG_IMG_Id_Small = dr["REG_IMG_Id_Small"].CheckForNullInteger();
            REG_IMG_Id_Large = dr["REG_IMG_Id_Large"].CheckForNullInteger();
            // The remaining text columns use (string) casts, so each must hold a non-null string.
            // For example, a DBNull in REG_FaxNo stops the load with InvalidCastException after
            // REG_Code through REG_PhoneNo were already assigned, leaving the object partly
            // updated.
            REG_Code = (string)dr["REG_Code"];
            REG_Descr = (string)dr["REG_Descr"];
            REG_OrgNo = (string)dr["REG_OrgNo"];
            REG_BoardLocation = (string)dr["REG_BoardLocation"];
            REG_EmailAddress = (string)dr["REG_EmailAddress"];
            REG_PhoneNo = (string)dr["REG_PhoneNo"];
            REG_FaxNo = (string)dr["REG_FaxNo"];
            REG_AccountNoBG = (string)dr["REG_AccountNoBG"];
            REG_AccountNoPG = (string)dr["REG_AccountNoPG"];
            REG_VATNumber = (string)dr["REG_VATNumber"];
            REG_OVTNumber = (string)dr["REG_OVTNumber"];
            REG_IBAN = (string)dr["REG_IBAN"];
            REG_BIC = (string)dr["REG_BIC"];
            REG_AddrLine1Inv = (string)dr["REG_AddrLine1Inv"];
            REG_AddrLine2Inv = (string)dr["REG_AddrLine2Inv"];
            REG_AddrLine3Inv = (string)dr["REG_AddrLine3Inv"];
            REG_StreetInv = (string)dr["REG_StreetInv"];
            REG_StreetNoInv = (string)dr["REG_StreetNoInv"];
            REG_CityInv = (string)dr["REG_CityInv"];
            REG_ZipCodeInv = (string)dr["REG_ZipCodeInv"];
            REG_RemarkTimeInv = (string)dr["REG_RemarkTimeInv"];
            REG_InvText = (string)dr["REG_InvText"];
            REG_InvoiceReference = (string)dr["REG_InvoiceReference"];
            REG_ContactPhoneInv = (string)dr["REG_ContactPhoneInv"];
            REG_ContactFaxInv = (string)dr["REG_ContactFaxInv"];
            REG_ContactEmailInv = (string)dr["REG_ContactEmailInv"];
            REG_ContactUrlInv = (string)dr["REG_ContactUrlInv"];
            REG_BankDetailsInv = (string)dr["REG_BankDetailsInv"];
            REG_OfficeDetailsInv = (string)dr["REG_OfficeDetailsInv"];
        }
    }
}
