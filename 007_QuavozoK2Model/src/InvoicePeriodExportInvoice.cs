/*
 * Carries one flat row of columns with several prefixes, filled only by Load. There is no
 * constructor, so before Load every string is null, every int is 0 and every DateTime is
 * DateTime.MinValue. Load mixes two kinds of read. Direct casts need a value of exactly the CLR
 * type named and throw on DBNull. A few columns go through Util helpers instead of a cast.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoicePeriodExportInvoice:ModelBase
	{
		public int INH_Id {get;set;}
		public int INP_Id {get;set;}
		public int IRO_Id {get;set;}
		public int IRE_Id {get;set;}
		public int IRT_Id {get;set;}
		public int INP_PeriodNo {get;set;}
		public DateTime INP_CreateDate {get;set;}
		public int INP_IPT_Id {get;set;}
		public int CUS_Id {get;set;}
		public string CUS_CustomerCode {get;set;}
		public string CUS_SUP_Code {get;set;}
		public string CUS_CustomerNumber {get;set;}
		public string CUS_Name {get;set;}
		public string CUS_OrgNo {get;set;}
		public string CUS_Phone1 {get;set;}
		public string CUS_FaxNo {get;set;}
		public string CUS_AddrLine1Inv {get;set;}
		public string CUS_AddrLine2Inv {get;set;}
		public string CUS_AddrLine3Inv {get;set;}
		public string CUS_CompanyInv {get;set;}
		public string CUS_StreetInv {get;set;}
		public string CUS_StreetNoInv {get;set;}
		public string CUS_ZipCodeInv {get;set;}
		public string CUS_CityInv {get;set;}
		public string CUS_InvRef {get;set;}
		public string CUS_EmailAddress {get;set;}
		public string CUS_EmailAddressInv {get;set;}
		public string CUS_VATNumber {get;set;}
		public string COU_Code {get;set;}
		public string CUS_CountryCode {get;set;}
		public string CUS_MainCustomerCode {get;set;}
		public string CUS_BankAccountNo {get;set;}
		public bool CUS_Active {get;set;}
		/// <summary>
		/// Each amount comes in a _Standard and a _Customer variant, and all four are unboxed as
		/// decimal. A column delivered as double, such as 12.5 from a float column, makes the
		/// decimal unbox throw.
		/// </summary>
		public decimal INH_PayAmount_Standard {get;set;}
		public decimal INH_PayAmount_Customer {get;set;}
		public decimal INH_Tax_Standard {get;set;}
		public decimal INH_Tax_Customer {get;set;}
		public DateTime INH_InvoiceDate {get;set;}
		public DateTime INH_MaturityDate {get;set;}
		public DateTime INH_CreateDate {get;set;}
		public int INH_InvoiceNo {get;set;}
		public string INH_OCRNumber {get;set;}
		public string INH_Reference_Office {get;set;}
		public int INP_REG_Id {get;set;} // Register where invoice was added
		public int InvoiceNo_Referer {get;set;}
		 
		public string CUR_Code {get;set;}
		public string CUR_ExternalCode {get;set;}
		public int IPC_Days {get;set;}
		public string ICC_Code {get;set;}
		
		public string OFF_AccountNoBG {get;set;} 
		
		public string CPR_Name {get;set;}
		public string CPR_EmailAddress {get;set;}
		
		
		public void Load(DataRow dr)
		{
			// OFF_Id is inherited from ModelBase and set first, as in the other classes here. This
			// class has no LoadAsSearchResult, so a row must carry every column read below.
			this.OFF_Id = (int)dr["OFF_Id"];
			
			this.INH_Id = (int )dr["INH_Id"];
			this.INP_Id = (int )dr["INP_Id"];
			// IRO_Id, IRE_Id and IRT_Id go through Util.CheckForNullInteger into plain ints,
			// unlike INH_Id and INP_Id, which are unboxed straight from the row.
			this.IRO_Id = Util.CheckForNullInteger(dr["IRO_Id"]);
			this.IRE_Id = Util.CheckForNullInteger(dr["IRE_Id"]);
			this.IRT_Id = Util.CheckForNullInteger(dr["IRT_Id"]);
			this.INP_PeriodNo = (int )dr["INP_PeriodNo"];
			this.INP_CreateDate = (DateTime )dr["INP_CreateDate"];
			this.INP_IPT_Id = (int )dr["INP_IPT_Id"];
			this.CUS_Id = (int )dr["CUS_Id"];
			// Every customer string from here to CUS_BankAccountNo is a direct cast, so a DBNull
			// in any of them throws instead of giving null or an empty string.
			this.CUS_CustomerCode = (string )dr["CUS_CustomerCode"];
			this.CUS_SUP_Code = (string )dr["CUS_SUP_Code"];
			this.CUS_CustomerNumber = (string )dr["CUS_CustomerNumber"];
			this.CUS_Name = (string )dr["CUS_Name"];
			this.CUS_OrgNo = (string )dr["CUS_OrgNo"];
			this.CUS_Phone1 = (string )dr["CUS_Phone1"];
			this.CUS_FaxNo = (string )dr["CUS_FaxNo"];
			this.CUS_AddrLine1Inv = (string )dr["CUS_AddrLine1Inv"];
			this.CUS_AddrLine2Inv = (string )dr["CUS_AddrLine2Inv"];
			this.CUS_AddrLine3Inv = (string )dr["CUS_AddrLine3Inv"];
			this.CUS_CompanyInv = (string )dr["CUS_CompanyInv"];
			this.CUS_StreetInv = (string )dr["CUS_StreetInv"];
			this.CUS_StreetNoInv = (string )dr["CUS_StreetNoInv"];
			this.CUS_ZipCodeInv = (string )dr["CUS_ZipCodeInv"];
			this.CUS_CityInv = (string )dr["CUS_CityInv"];
			this.CUS_InvRef = (string )dr["CUS_InvRef"];
			this.CUS_EmailAddress = (string )dr["CUS_EmailAddress"];
			this.CUS_EmailAddressInv = (string )dr["CUS_EmailAddressInv"];
			this.CUS_VATNumber = (string )dr["CUS_VATNumber"];
			this.COU_Code = (string )dr["COU_Code"];
			this.CUS_CountryCode = (string )dr["CUS_CountryCode"];
			this.CUS_MainCustomerCode = (string )dr["CUS_MainCustomerCode"];
			this.CUS_BankAccountNo = (string )dr["CUS_BankAccountNo"];
			this.CUS_Active = (bool )dr["CUS_Active"];
			this.INH_PayAmount_Standard = (decimal )dr["INH_PayAmount_Standard"];
			this.INH_PayAmount_Customer = (decimal )dr["INH_PayAmount_Customer"];
			this.INH_Tax_Standard = (decimal )dr["INH_Tax_Standard"];
			this.INH_Tax_Customer = (decimal )dr["INH_Tax_Customer"];
			// The three invoice dates are unboxed directly, so each must hold a DateTime. A DBNull
			// here throws rather than leaving DateTime.MinValue.
			this.INH_InvoiceDate = (DateTime )dr["INH_InvoiceDate"];
			this.INH_MaturityDate = (DateTime )dr["INH_MaturityDate"];
			this.INH_CreateDate = (DateTime )dr["INH_CreateDate"];
			this.INH_InvoiceNo = (int )dr["INH_InvoiceNo"];
			this.INH_OCRNumber = (string )dr["INH_OCRNumber"];
			this.INH_Reference_Office = (string )dr["INH_Reference_Office"];
			// INP_REG_Id uses the same integer helper as the reminder ids above instead of a cast.
			this.INP_REG_Id = Util.CheckForNullInteger(dr["INP_REG_Id"]);
			this.InvoiceNo_Referer = (int )dr["InvoiceNo_Referer"];
			
			// The currency codes, ICC_Code and the two CPR columns go through
			// Util.CheckForNullString. OFF_AccountNoBG and the customer strings above use direct
			// casts and so need a non-null value.
			this.CUR_Code = Util.CheckForNullString(dr["CUR_Code"]);
			this.CUR_ExternalCode = Util.CheckForNullString(dr["CUR_ExternalCode"]);
			// IPC_Days sits among the helper-read columns but is still cast directly, so the row
			// must supply an int for it.
			this.IPC_Days = (int )dr["IPC_Days"];
			this.ICC_Code = Util.CheckForNullString(dr["ICC_Code"]);
			
			this.OFF_AccountNoBG = (string )dr["OFF_AccountNoBG"];
			
			this.CPR_Name = Util.CheckForNullString(dr["CPR_Name"]);
			this.CPR_EmailAddress = Util.CheckForNullString(dr["CPR_EmailAddress"]);
		}
	}
}
