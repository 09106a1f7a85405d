using System;
using System.Collections.Generic;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="InvoiceHeader" />
	/// </summary>
	public class InvoiceHeader : ModelBase {
		/// <summary>
		/// Defaults for a header built in code rather than loaded: the invoice date starts as today
		/// and every text field starts empty, so callers can read them without null checks.
		/// </summary>
		public InvoiceHeader() {
			// Default values 
			INH_InvoiceDate = DateTime.Today;
			INH_ExternalInvoiceNo = string.Empty;
			INH_OCRNumber = string.Empty;
			INH_Reference_Office = string.Empty;
			INH_Reference_Customer = string.Empty;
			INH_Text = string.Empty;
			// The standard admin fee starts at 0; Load overwrites it with the stored
			// value.
			INH_InvAdmFee_Standard = 0M;
		}

		/// <summary>
		/// Gets or sets the INH_Id
		/// </summary>
		public int INH_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_CUS_Id
		/// </summary>
		public int INH_CUS_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_INP_Id
		/// </summary>
		public int INH_INP_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_USR_Id
		/// </summary>
		public int INH_USR_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_CUR_Id_Standard
		/// </summary>
		public int INH_CUR_Id_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_CUR_Id_Customer
		/// </summary>
		public int INH_CUR_Id_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_INT_Id
		/// </summary>
		public int INH_INT_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_INH_Id_Referer
		/// </summary>
		public int INH_INH_Id_Referer { get; set; }

		/// <summary>
		/// Gets or sets the INH_TAX_Id_AdminFee
		/// </summary>
		public int INH_TAX_Id_AdminFee { get; set; }

		/// <summary>
		/// Gets or sets the INH_CPR_Id
		/// </summary>
		public int INH_CPR_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_DEL_Id
		/// </summary>
		public int INH_DEL_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_RPT_Id
		/// </summary>
		public int INH_RPT_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_PBA_Id_Payment
		/// </summary>
		public int INH_PBA_Id_Payment { get; set; }

		/// <summary>
		/// Gets or sets the INH_FSF_Id
		/// </summary>
		public int INH_FSF_Id { get; set; }

		/// <summary>
		/// Gets or sets the INH_InvoiceNo
		/// </summary>
		public int INH_InvoiceNo { get; set; }

		/// <summary>
		/// Gets or sets the INH_ExternalInvoiceNo
		/// </summary>
		public string INH_ExternalInvoiceNo { get; set; }

		/// <summary>
		/// Gets or sets the INH_OCRNumber
		/// </summary>
		public string INH_OCRNumber { get; set; }

		/// <summary>
		/// Gets or sets the INH_Reference_Office
		/// </summary>
		public string INH_Reference_Office { get; set; }

		/// <summary>
		/// Gets or sets the INH_Reference_Customer
		/// </summary>
		public string INH_Reference_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_DirectExpenseCount
		/// </summary>
		public int INH_DirectExpenseCount { get; set; }

		/// <summary>
		/// Gets or sets the INH_CreateDate
		/// </summary>
		public DateTime INH_CreateDate { get; set; }

		/// <summary>
		/// Gets or sets the INH_InvoiceDate
		/// </summary>
		public DateTime INH_InvoiceDate { get; set; }

		/// <summary>
		/// Gets or sets the INH_AccountingDate
		/// </summary>
		public DateTime? INH_AccountingDate { get; set; }

		/// <summary>
		/// Gets or sets the INH_ValueDate
		/// </summary>
		public DateTime? INH_ValueDate { get; set; }

		/// <summary>
		/// Gets or sets the INH_MaturityDate
		/// </summary>
		public DateTime? INH_MaturityDate { get; set; }

		/// <summary>
		/// Gets or sets the INH_LastDate
		/// </summary>
		public DateTime? INH_LastDate { get; set; }

		/// <summary>
		/// Gets or sets the INH_Payed
		/// </summary>
		public DateTime? INH_Payed { get; set; }

		/// <summary>
		/// Gets or sets the INH_FuelExtraRate
		/// </summary>
		public decimal INH_FuelExtraRate { get; set; }

		/// <summary>
		/// Gets or sets the INH_LatePaymentInterestRate
		/// </summary>
		public decimal INH_LatePaymentInterestRate { get; set; }

		/// <summary>
		/// Gets or sets the INH_InvAdmFee_Standard
		/// </summary>
		public decimal INH_InvAdmFee_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_FuelExtra_Standard
		/// </summary>
		public decimal INH_FuelExtra_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_LatePaymentInterest_Standard
		/// </summary>
		public decimal INH_LatePaymentInterest_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_ReminderFee_Standard
		/// </summary>
		public decimal INH_ReminderFee_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_Total_Standard
		/// </summary>
		public decimal INH_Total_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_TotalIncFee_Standard
		/// </summary>
		public decimal INH_TotalIncFee_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_Tax_Standard
		/// </summary>
		public decimal INH_Tax_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_RoundAmount_Standard
		/// </summary>
		public decimal INH_RoundAmount_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_PayAmount_Standard
		/// </summary>
		public decimal INH_PayAmount_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_DirectExpense_Standard
		/// </summary>
		public decimal INH_DirectExpense_Standard { get; set; }

		/// <summary>
		/// Gets or sets the INH_InvAdmFee_Customer
		/// </summary>
		public decimal INH_InvAdmFee_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_FuelExtra_Customer
		/// </summary>
		public decimal INH_FuelExtra_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_LatePaymentInterest_Customer
		/// </summary>
		public decimal INH_LatePaymentInterest_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_ReminderFee_Customer
		/// </summary>
		public decimal INH_ReminderFee_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_Total_Customer
		/// </summary>
		public decimal INH_Total_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_TotalIncFee_Customer
		/// </summary>
		public decimal INH_TotalIncFee_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_Tax_Customer
		/// </summary>
		public decimal INH_Tax_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_RoundAmount_Customer
		/// </summary>
		public decimal INH_RoundAmount_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_PayAmount_Customer
		/// </summary>
		public decimal INH_PayAmount_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_DirectExpense_Customer
		/// </summary>
		public decimal INH_DirectExpense_Customer { get; set; }

		/// <summary>
		/// Gets or sets the INH_Text
		/// </summary>
		public string INH_Text { get; set; }

		/// <summary>
		/// Gets or sets the INH_InvoiceCorrection
		/// </summary>
		public bool INH_InvoiceCorrection { get; set; }

		/// <summary>
		/// Gets or sets the INH_ReferencePricingUnitInvoice
		/// </summary>
		public bool INH_ReferencePricingUnitInvoice { get; set; }

		/// <summary>
		/// Gets or sets the INH_Invalid
		/// </summary>
		public bool INH_Invalid { get; set; }

		/// <summary>
		/// Gets or sets the INH_SpecificOrders
		/// </summary>
		public bool INH_SpecificOrders { get; set; }

		/// <summary>
		/// Gets or sets the INH_ConstructionOnly
		/// </summary>
		public bool INH_ConstructionOnly { get; set; }

		/// <summary>
		/// Gets or sets the INH_NoInterest
		/// </summary>
		public bool INH_NoInterest { get; set; }

		/// <summary>
		/// Gets or sets the INH_NoReminder
		/// </summary>
		public bool INH_NoReminder { get; set; }

		/// <summary>
		/// Gets or sets the InvoiceRowManuals
		/// </summary>
		public List<InvoiceRowManual> InvoiceRowManuals { get; set; } = new List<InvoiceRowManual>();

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			// Only the key columns are read here, so a search row needs just OFF_Id and INH_Id;
			// every other property keeps its default.
			OFF_Id = (int)dr["OFF_Id"];
			INH_Id = (int)dr["INH_Id"];
		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			// Load builds on LoadAsSearchResult, so a full row must also carry the OFF_Id and
			// INH_Id columns.
			LoadAsSearchResult(dr);

			// Direct casts throw InvalidCastException on a DBNull value, so these columns must
			// never be null in the row.
			INH_CUS_Id = (int)dr["INH_CUS_Id"];
			INH_INP_Id = (int)dr["INH_INP_Id"];
			INH_USR_Id = (int)dr["INH_USR_Id"];
			INH_CUR_Id_Standard = (int)dr["INH_CUR_Id_Standard"];
			INH_CUR_Id_Customer = (int)dr["INH_CUR_Id_Customer"];
			INH_INT_Id = (int)dr["INH_INT_Id"];
			// Nullable reference columns go through Util helpers instead of a cast, so a null in
			// the row does not throw on load.
			INH_INH_Id_Referer = Util.CheckForNullInteger(dr["INH_INH_Id_Referer"]);
			INH_TAX_Id_AdminFee = Util.CheckForNullInteger(dr["INH_TAX_Id_AdminFee"]);
			INH_CPR_Id = Util.CheckForNullInteger(dr["INH_CPR_Id"]);
			INH_DEL_Id = Util.CheckForNullInteger(dr["INH_DEL_Id"]);
			INH_RPT_Id = Util.CheckForNullInteger(dr["INH_RPT_Id"]);
			INH_PBA_Id_Payment = Util.CheckForNullInteger(dr["INH_PBA_Id_Payment"]);
			INH_FSF_Id = Util.CheckForNullInteger(dr["INH_FSF_Id"]);
			INH_InvoiceNo = (int)dr["INH_InvoiceNo"];
			// Only the external number tolerates null among the text columns; the OCR number, both
			// references and the text are cast directly and must be present.
			INH_ExternalInvoiceNo = Util.CheckForNullString(dr["INH_ExternalInvoiceNo"]);
			INH_OCRNumber = (string)dr["INH_OCRNumber"];
			INH_Reference_Office = (string)dr["INH_Reference_Office"];
			INH_Reference_Customer = (string)dr["INH_Reference_Customer"];
			INH_DirectExpenseCount = (int)dr["INH_DirectExpenseCount"];
			INH_CreateDate = (DateTime)dr["INH_CreateDate"];
			INH_InvoiceDate = (DateTime)dr["INH_InvoiceDate"];
			// These dates stay nullable, so a missing accounting, value, maturity, last or payment
			// date loads as null rather than a placeholder date.
			INH_AccountingDate = Util.CheckForNullDate(dr["INH_AccountingDate"]);
			INH_ValueDate = Util.CheckForNullDate(dr["INH_ValueDate"]);
			INH_MaturityDate = Util.CheckForNullDate(dr["INH_MaturityDate"]);
			INH_LastDate = Util.CheckForNullDate(dr["INH_LastDate"]);
			INH_Payed = Util.CheckForNullDate(dr["INH_Payed"]);
			// Decimal casts require the column type to be decimal; a float or money column mapped
			// to a different CLR type would throw here.
			INH_FuelExtraRate = (decimal)dr["INH_FuelExtraRate"];
			INH_LatePaymentInterestRate = (decimal)dr["INH_LatePaymentInterestRate"];
			// Each amount exists twice, in the standard and in the customer currency, matching the
			// two currency ids loaded above.
			INH_InvAdmFee_Standard = (decimal)dr["INH_InvAdmFee_Standard"];
			INH_FuelExtra_Standard = (decimal)dr["INH_FuelExtra_Standard"];
			INH_LatePaymentInterest_Standard = (decimal)dr["INH_LatePaymentInterest_Standard"];
			INH_ReminderFee_Standard = (decimal)dr["INH_ReminderFee_Standard"];
			INH_Total_Standard = (decimal)dr["INH_Total_Standard"];
			INH_TotalIncFee_Standard = (decimal)dr["INH_TotalIncFee_Standard"];
			INH_Tax_Standard = (decimal)dr["INH_Tax_Standard"];
			INH_RoundAmount_Standard = (decimal)dr["INH_RoundAmount_Standard"];
			INH_PayAmount_Standard = (decimal)dr["INH_PayAmount_Standard"];
			INH_DirectExpense_Standard = (decimal)dr["INH_DirectExpense_Standard"];
			INH_InvAdmFee_Customer = (decimal)dr["INH_InvAdmFee_Customer"];
			INH_FuelExtra_Customer = (decimal)dr["INH_FuelExtra_Customer"];
			INH_LatePaymentInterest_Customer = (decimal)dr["INH_LatePaymentInterest_Customer"];
			INH_ReminderFee_Customer = (decimal)dr["INH_ReminderFee_Customer"];
			INH_Total_Customer = (decimal)dr["INH_Total_Customer"];
			INH_TotalIncFee_Customer = (decimal)dr["INH_TotalIncFee_Customer"];
			INH_Tax_Customer = (decimal)dr["INH_Tax_Customer"];
			INH_RoundAmount_Customer = (decimal)dr["INH_RoundAmount_Customer"];
			INH_PayAmount_Customer = (decimal)dr["INH_PayAmount_Customer"];
			INH_DirectExpense_Customer = (decimal)dr["INH_DirectExpense_Customer"];
			// INH_Text is cast directly, so a null text column throws even though the constructor
			// defaults it to empty.
			INH_Text = (string)dr["INH_Text"];
			// Boolean flags are cast directly, so their columns must be non-null bit values.
			INH_InvoiceCorrection = (bool)dr["INH_InvoiceCorrection"];
			INH_ReferencePricingUnitInvoice = (bool)dr["INH_ReferencePricingUnitInvoice"];
			INH_Invalid = (bool)dr["INH_Invalid"];
			INH_SpecificOrders = (bool)dr["INH_SpecificOrders"];
			INH_ConstructionOnly = (bool)dr["INH_ConstructionOnly"];
			INH_NoInterest = (bool)dr["INH_NoInterest"];
			INH_NoReminder = (bool)dr["INH_NoReminder"];
		}
		#endregion
	}
}
