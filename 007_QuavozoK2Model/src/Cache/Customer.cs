/*
 * Maps a full customer row into a cache item that holds many integer id columns, option flags,
 * contact fields, and separate visit and invoice addresses. The DataRow constructor calls Load,
 * which only calls LoadAsSearchResult, so all column mapping sits in that one method. The
 * parameterless constructor leaves every property at its default until Load runs. The customer
 * code has no field of its own and is kept in the inherited Code. Columns read by a direct cast
 * must hold a value, while columns that may be null go through Util helpers.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache {
	public class Customer : CacheItemModelBase {
		public int CUS_CUR_Id { get; set; }
		public int CUS_PLI_Id { get; set; }
		public int CUS_MEG_Id { get; set; }
		public int CUS_ROG_Id { get; set; }
		public int CUS_CCP_Id { get; set; }
		public int CUS_FEG_Id { get; set; }
		public int CUS_CEG_Id { get; set; }
		public int CUS_COU_Id_Visit { get; set; }
		public int CUS_COU_Id_Invoice { get; set; }
		public int CUS_TAX_Id { get; set; }
		public int CUS_HUB_Id { get; set; }
		public int CUS_IOS_Id { get; set; }
		public int CUS_WCA_Id { get; set; }
		public int CUS_WSS_Id { get; set; }
		/// <summary>
		/// This is nullable, unlike the other int ids, so a null in the row can stay null here
		/// instead of being turned into an int by a helper.
		/// </summary>
		public int? CUS_PRR_Id_Price { get; set; }
		public int CUS_REG_Id { get; set; }
		public int CUS_OCT_Id_Inscan { get; set; }
		public int CUS_STG_Id { get; set; }
		public int CUS_IMG_Id_Internet { get; set; }
		public int CUS_IMG_Id_TT_Background { get; set; }
		public int CUS_QUS_Id { get; set; }
		public int CUS_POT_Id { get; set; }
		public int CUS_CSG_Id { get; set; }
		public string CUS_Guid { get; set; }
		public bool CUS_RealCustomer { get; set; }
		public bool CUS_OrderAllowed { get; set; }
		public bool CUS_NoFuelExtra { get; set; }
		public bool CUS_NoCurrencyExtra { get; set; }
		public bool CUS_SendersReference { get; set; }
		public bool CUS_ReceiversReference { get; set; }
		public bool CUS_InvoiceAttachment { get; set; }
		public bool CUS_FreightBillNumberMandatory { get; set; }
		public bool CUS_ReferenceMandatory { get; set; }
		public bool CUS_ProjectMandatory { get; set; }
		public bool CUS_ProjectNumberMandatory { get; set; }
		public bool CUS_AccountingProjectMandatory { get; set; }
		public bool CUS_ConstructionCompany { get; set; }
		public bool CUS_PodNameAlwaysOptional { get; set; }
		public bool CUS_PodRemarkAlwaysOptional { get; set; }
		public bool CUS_InternalCustomer { get; set; }
		/// <summary>
		/// These bool? properties are filled by Util.CheckForNullableBool, so each can hold true,
		/// false or null. The plain bool properties are cast directly and require a value in the
		/// row.
		/// </summary>
		public bool? CUS_ValidOrder { get; set; }
		public bool? CUS_ReadyForInvoicing { get; set; }
		public bool? CUS_NotToBeInvoiced { get; set; }
		public bool? CUS_IncludeInStatistics { get; set; }
		public bool? CUS_HideUntilScanned { get; set; }
		public bool CUS_MainCustomer { get; set; }
		public bool? CUS_SendInternetOrderConfirmation { get; set; }
		public bool? CUS_ResetOrderDateOnFirstScan { get; set; }
		public bool? CUS_ConsolidateOnInscan { get; set; }
		public bool? CUS_DoNotExpectPod { get; set; }
		public bool CUS_ExcludeFromTimeFailure { get; set; }
		public bool CUS_AutomaticCollectionPickupInternet { get; set; }
		public bool? CUS_NoTerminalEDI { get; set; }
		public decimal? CUS_LowestUnitPrice { get; set; }
		public string CUS_VATNumber { get; set; }
		public string CUS_CustomerNumber { get; set; }
		/// <summary>
		/// This reads and writes the inherited Code rather than a field of its own; the inequality
		/// check skips the write when the value is unchanged.
		/// </summary>
		public string CUS_CustomerCode {
			get => Code;
			set {
				if(Code != value) {
					Code = value;
				}
			}
		}
		public string CUS_OrgNo { get; set; }
		public string CUS_Phone1 { get; set; }
		public string CUS_Phone2 { get; set; }
		public string CUS_FaxNo { get; set; }
		public string CUS_EmailAddress { get; set; }
		public string CUS_InternetUrl { get; set; }
		public string CUS_Info { get; set; }
		public string CUS_DriverInfo { get; set; }
		public string CUS_DispatchInfo { get; set; }
		public string CUS_AddrLine1Visit { get; set; }
		public string CUS_AddrLine2Visit { get; set; }
		public string CUS_AddrLine3Visit { get; set; }
		public string CUS_CompanyVisit { get; set; }
		public string CUS_StreetVisit { get; set; }
		public string CUS_StreetNoVisit { get; set; }
		public string CUS_ZipCodeVisit { get; set; }
		public string CUS_CityVisit { get; set; }
		public string CUS_StateVisit { get; set; }
		public string CUS_EntreCode { get; set; }
		public string CUS_InvRef { get; set; }
		public string CUS_AddrLine1Inv { get; set; }
		public string CUS_AddrLine2Inv { get; set; }
		public string CUS_AddrLine3Inv { get; set; }
		public string CUS_CompanyInv { get; set; }
		public string CUS_StreetInv { get; set; }
		public string CUS_StreetNoInv { get; set; }
		public string CUS_ZipCodeInv { get; set; }
		public string CUS_CityInv { get; set; }
		public string CUS_StateInv { get; set; }
		public string CUS_EmailAddressInv { get; set; }
		public string CUS_CustomerProjectRegexpValidation { get; set; }
		/// <summary>
		/// Both are read through CheckForNullableDecimal, so either may be null, and callers should
		/// check HasValue before using them.
		/// </summary>
		public decimal? CUS_Longitude { get; set; }
		public decimal? CUS_Latitude { get; set; }

		/// <summary>
		/// Leaves every property at its default; call Load before relying on any value.
		/// </summary>
		public Customer() {
		}

		public Customer(DataRow dr) {
			Load(dr);
		}

		/// <summary>
		/// Every column must exist in dr, or the indexer throws ArgumentException. Any column read
		/// by a direct cast throws InvalidCastException when it holds DBNull. In either case the
		/// properties already assigned in this call stay changed and the rest are left untouched.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CUS_Id"];
			// Most ids go through CheckForNullInteger into plain int properties, so a DBNull
			// column becomes whatever int the helper returns. CUS_COU_Id_Visit and
			// CUS_COU_Id_Invoice below are cast directly and must be non-null.
			CUS_CUR_Id = Util.CheckForNullInteger(dr["CUS_CUR_Id"]);
			CUS_PLI_Id = Util.CheckForNullInteger(dr["CUS_PLI_Id"]);
			CUS_MEG_Id = Util.CheckForNullInteger(dr["CUS_MEG_Id"]);
			CUS_ROG_Id = Util.CheckForNullInteger(dr["CUS_ROG_Id"]);
			CUS_CCP_Id = Util.CheckForNullInteger(dr["CUS_CCP_Id"]);
			CUS_FEG_Id = Util.CheckForNullInteger(dr["CUS_FEG_Id"]);
			CUS_CEG_Id = Util.CheckForNullInteger(dr["CUS_CEG_Id"]);
			CUS_COU_Id_Visit = (int)dr["CUS_COU_Id_Visit"];
			CUS_COU_Id_Invoice = (int)dr["CUS_COU_Id_Invoice"];
			CUS_TAX_Id = Util.CheckForNullInteger(dr["CUS_TAX_Id"]);
			CUS_HUB_Id = Util.CheckForNullInteger(dr["CUS_HUB_Id"]);
			CUS_IOS_Id = Util.CheckForNullInteger(dr["CUS_IOS_Id"]);
			CUS_WCA_Id = Util.CheckForNullInteger(dr["CUS_WCA_Id"]);
			CUS_WSS_Id = Util.CheckForNullInteger(dr["CUS_WSS_Id"]);
			// This is the one nullable id, read with CheckForNullableInteger to match the int?
			// property.
			CUS_PRR_Id_Price = Util.CheckForNullableInteger(dr["CUS_PRR_Id_Price"]);
			CUS_REG_Id = Util.CheckForNullInteger(dr["CUS_REG_Id"]);
			CUS_OCT_Id_Inscan = Util.CheckForNullInteger(dr["CUS_OCT_Id_Inscan"]);
			CUS_STG_Id = Util.CheckForNullInteger(dr["CUS_STG_Id"]);
			CUS_IMG_Id_Internet = Util.CheckForNullInteger(dr["CUS_IMG_Id_Internet"]);
			CUS_IMG_Id_TT_Background = Util.CheckForNullInteger(dr["CUS_IMG_Id_TT_Background"]);
			CUS_QUS_Id = Util.CheckForNullInteger(dr["CUS_QUS_Id"]);
			CUS_POT_Id = Util.CheckForNullInteger(dr["CUS_POT_Id"]);
			CUS_CSG_Id = Util.CheckForNullInteger(dr["CUS_CSG_Id"]);
			// Unlike the other strings, this column is read through CheckForNullString, so it may
			// be DBNull.
			CUS_Guid = Util.CheckForNullString(dr["CUS_Guid"]);
			// From here to CUS_InternalCustomer the flags are cast straight to bool, and a DBNull
			// in any of them stops the load with InvalidCastException.
			CUS_RealCustomer = (bool)dr["CUS_RealCustomer"];
			CUS_OrderAllowed = (bool)dr["CUS_OrderAllowed"];
			CUS_NoFuelExtra = (bool)dr["CUS_NoFuelExtra"];
			CUS_NoCurrencyExtra = (bool)dr["CUS_NoCurrencyExtra"];
			CUS_SendersReference = (bool)dr["CUS_SendersReference"];
			CUS_ReceiversReference = (bool)dr["CUS_ReceiversReference"];
			CUS_InvoiceAttachment = (bool)dr["CUS_InvoiceAttachment"];
			CUS_FreightBillNumberMandatory = (bool)dr["CUS_FreightBillNumberMandatory"];
			CUS_ReferenceMandatory = (bool)dr["CUS_ReferenceMandatory"];
			CUS_ProjectMandatory = (bool)dr["CUS_ProjectMandatory"];
			CUS_ProjectNumberMandatory = (bool)dr["CUS_ProjectNumberMandatory"];
			CUS_AccountingProjectMandatory = (bool)dr["CUS_AccountingProjectMandatory"];
			CUS_ConstructionCompany = (bool)dr["CUS_ConstructionCompany"];
			CUS_PodNameAlwaysOptional = (bool)dr["CUS_PodNameAlwaysOptional"];
			CUS_PodRemarkAlwaysOptional = (bool)dr["CUS_PodRemarkAlwaysOptional"];
			CUS_InternalCustomer = (bool)dr["CUS_InternalCustomer"];
			CUS_ValidOrder = Util.CheckForNullableBool(dr["CUS_ValidOrder"]);
			CUS_ReadyForInvoicing = Util.CheckForNullableBool(dr["CUS_ReadyForInvoicing"]);
			CUS_NotToBeInvoiced = Util.CheckForNullableBool(dr["CUS_NotToBeInvoiced"]);
			CUS_IncludeInStatistics = Util.CheckForNullableBool(dr["CUS_IncludeInStatistics"]);
			CUS_HideUntilScanned = Util.CheckForNullableBool(dr["CUS_HideUntilScanned"]);
			// CUS_MainCustomer sits among the nullable flags but is cast directly, so this column
			// must hold a value.
			CUS_MainCustomer = (bool)dr["CUS_MainCustomer"];
			CUS_SendInternetOrderConfirmation = Util.CheckForNullableBool(dr["CUS_SendInternetOrderConfirmation"]);
			CUS_ResetOrderDateOnFirstScan = Util.CheckForNullableBool(dr["CUS_ResetOrderDateOnFirstScan"]);
			CUS_ConsolidateOnInscan = Util.CheckForNullableBool(dr["CUS_ConsolidateOnInscan"]);
			CUS_DoNotExpectPod = Util.CheckForNullableBool(dr["CUS_DoNotExpectPod"]);
			// Like CUS_MainCustomer, these two are plain bool casts within a run of nullable
			// reads.
			CUS_ExcludeFromTimeFailure = (bool)dr["CUS_ExcludeFromTimeFailure"];
			CUS_AutomaticCollectionPickupInternet = (bool)dr["CUS_AutomaticCollectionPickupInternet"];
			CUS_NoTerminalEDI = Util.CheckForNullableBool(dr["CUS_NoTerminalEDI"]);
			// Read as decimal? through the helper, so this may be null.
			CUS_LowestUnitPrice = Util.CheckForNullableDecimal(dr["CUS_LowestUnitPrice"]);
			// Every string from CUS_VATNumber to CUS_CustomerProjectRegexpValidation is a direct
			// cast, so none of these columns may be DBNull; an empty string in the row stays
			// empty.
			CUS_VATNumber = (string)dr["CUS_VATNumber"];
			CUS_CustomerNumber = (string)dr["CUS_CustomerNumber"];
			// This goes through the CUS_CustomerCode setter, which stores the value in the
			// inherited Code.
			CUS_CustomerCode = (string)dr["CUS_CustomerCode"];
			Name = (string)dr["CUS_Name"];
			CUS_OrgNo = (string)dr["CUS_OrgNo"];
			CUS_Phone1 = (string)dr["CUS_Phone1"];
			CUS_Phone2 = (string)dr["CUS_Phone2"];
			CUS_FaxNo = (string)dr["CUS_FaxNo"];
			CUS_EmailAddress = (string)dr["CUS_EmailAddress"];
			CUS_InternetUrl = (string)dr["CUS_InternetUrl"];
			CUS_Info = (string)dr["CUS_Info"];
			CUS_DriverInfo = (string)dr["CUS_DriverInfo"];
			CUS_DispatchInfo = (string)dr["CUS_DispatchInfo"];
			CUS_AddrLine1Visit = (string)dr["CUS_AddrLine1Visit"];
			CUS_AddrLine2Visit = (string)dr["CUS_AddrLine2Visit"];
			CUS_AddrLine3Visit = (string)dr["CUS_AddrLine3Visit"];
			CUS_CompanyVisit = (string)dr["CUS_CompanyVisit"];
			CUS_StreetVisit = (string)dr["CUS_StreetVisit"];
			CUS_StreetNoVisit = (string)dr["CUS_StreetNoVisit"];
			CUS_ZipCodeVisit = (string)dr["CUS_ZipCodeVisit"];
			CUS_CityVisit = (string)dr["CUS_CityVisit"];
			CUS_StateVisit = (string)dr["CUS_StateVisit"];
			CUS_EntreCode = (string)dr["CUS_EntreCode"];
			CUS_InvRef = (string)dr["CUS_InvRef"];
			CUS_AddrLine1Inv = (string)dr["CUS_AddrLine1Inv"];
			CUS_AddrLine2Inv = (string)dr["CUS_AddrLine2Inv"];
			CUS_AddrLine3Inv = (string)dr["CUS_AddrLine3Inv"];
			CUS_CompanyInv = (string)dr["CUS_CompanyInv"];
			CUS_StreetInv = (string)dr["CUS_StreetInv"];
			CUS_StreetNoInv = (string)dr["CUS_StreetNoInv"];
			CUS_ZipCodeInv = (string)dr["CUS_ZipCodeInv"];
			CUS_CityInv = (string)dr["CUS_CityInv"];
			CUS_StateInv = (string)dr["CUS_StateInv"];
			CUS_EmailAddressInv = (string)dr["CUS_EmailAddressInv"];
			// Loaded as stored text; nothing here compiles it or checks that it is a valid regular
			// expression.
			CUS_CustomerProjectRegexpValidation = (string)dr["CUS_CustomerProjectRegexpValidation"];
			// IsActive comes from CUS_Active and is cast directly, so that column must be
			// non-null.
			IsActive = (bool)dr["CUS_Active"];
			CUS_Longitude = Util.CheckForNullableDecimal(dr["CUS_Longitude"]);
			CUS_Latitude = Util.CheckForNullableDecimal(dr["CUS_Latitude"]);
		}

		/// <summary>
		/// Only forwards to LoadAsSearchResult, so a search result and a full load fill exactly the
		/// same properties; calling it again overwrites each of them.
		/// </summary>
		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
