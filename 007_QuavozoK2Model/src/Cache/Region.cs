/*
 * Fills a cache entry for one region from a DataRow. The office id comes from the caller. The
 * row's key, name, code, default flag and active flag go into the inherited members, and the
 * remaining columns, mostly invoice address, contact and bank text, go into the REG_ properties.
 * The row constructor and Load both run LoadAsSearchResult, so all three entry points build the
 * same object.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Region : CacheItemModelBase
    {
        /// <summary>
        /// Nullable, and read through Util.CheckForNullableInteger instead of a direct cast, like
        /// the two image ids below; every other column is cast directly.
        /// </summary>
        public int? REG_COU_Id_Invoice { get; set; }
        public int? REG_IMG_Id_Small { get; set; }
        public int? REG_IMG_Id_Large { get; set; }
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

		/// <summary>
		/// Leaves every REG_ string and nullable id null; nothing is read until Load or
		/// LoadAsSearchResult is called.
		/// </summary>
		public Region()
		{

		}

		/// <summary>
		/// The office id is a separate argument because the row is never asked for an OFF_Id
		/// column; the region's own REG_Id still comes from the row.
		/// </summary>
		public Region(DataRow dr, int OFF_Id)
		{
			Load(dr, OFF_Id);
		}

        /// <summary>
        /// Every column named here must exist in the row, or the DataRow indexer throws
        /// ArgumentException. The string and bool columns are unboxed with direct casts, so a
        /// DBNull in any of them, such as a NULL fax number, throws InvalidCastException and leaves
        /// the object partly filled with the columns read before it.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;

            // REG_Id must be stored as a boxed int; a long or decimal value fails this unboxing
            // cast even when the number fits.
            this.Id = (int)dr["REG_Id"];
            this.REG_COU_Id_Invoice = Util.CheckForNullableInteger(dr["REG_COU_Id_Invoice"]);
            this.REG_IMG_Id_Small = Util.CheckForNullableInteger(dr["REG_IMG_Id_Small"]);
            this.REG_IMG_Id_Large = Util.CheckForNullableInteger(dr["REG_IMG_Id_Large"]);
            this.Name = (string)dr["REG_Name"];
            this.Code = (string)dr["REG_Code"];
            this.REG_Descr = (string)dr["REG_Descr"];
            this.REG_NameInv = (string)dr["REG_NameInv"];
            this.REG_OrgNo = (string)dr["REG_OrgNo"];
            this.REG_BoardLocation = (string)dr["REG_BoardLocation"];
            this.REG_EmailAddress = (string)dr["REG_EmailAddress"];
            this.REG_PhoneNo = (string)dr["REG_PhoneNo"];
            this.REG_FaxNo = (string)dr["REG_FaxNo"];
            this.REG_AccountNoBG = (string)dr["REG_AccountNoBG"];
            this.REG_AccountNoPG = (string)dr["REG_AccountNoPG"];
            this.REG_VATNumber = (string)dr["REG_VATNumber"];
            this.REG_OVTNumber = (string)dr["REG_OVTNumber"];
            this.REG_IBAN = (string)dr["REG_IBAN"];
            this.REG_BIC = (string)dr["REG_BIC"];
            this.REG_AddrLine1Inv = (string)dr["REG_AddrLine1Inv"];
            this.REG_AddrLine2Inv = (string)dr["REG_AddrLine2Inv"];
            this.REG_AddrLine3Inv = (string)dr["REG_AddrLine3Inv"];
            this.REG_StreetInv = (string)dr["REG_StreetInv"];
            this.REG_StreetNoInv = (string)dr["REG_StreetNoInv"];
            this.REG_CityInv = (string)dr["REG_CityInv"];
            this.REG_ZipCodeInv = (string)dr["REG_ZipCodeInv"];
            this.REG_RemarkTimeInv = (string)dr["REG_RemarkTimeInv"];
            this.REG_InvText = (string)dr["REG_InvText"];
            this.REG_InvoiceReference = (string)dr["REG_InvoiceReference"];
            this.REG_ContactPhoneInv = (string)dr["REG_ContactPhoneInv"];
            this.REG_ContactFaxInv = (string)dr["REG_ContactFaxInv"];
            this.REG_ContactEmailInv = (string)dr["REG_ContactEmailInv"];
            this.REG_ContactUrlInv = (string)dr["REG_ContactUrlInv"];
            this.REG_BankDetailsInv = (string)dr["REG_BankDetailsInv"];
            this.REG_OfficeDetailsInv = (string)dr["REG_OfficeDetailsInv"];
            // REG_Default and REG_Active feed the shared IsDefault and IsActive flags rather than
            // REG_ properties.
            this.IsDefault = (bool)dr["REG_Default"];
            this.IsActive = (bool)dr["REG_Active"];
		}

		/// <summary>
		/// Only forwards to LoadAsSearchResult, so a column added there is picked up by Load and
		/// the row constructor as well.
		/// </summary>
		public void Load(DataRow dr, int OFF_Id)
		{
			LoadAsSearchResult(dr, OFF_Id);
		}
	}
}
