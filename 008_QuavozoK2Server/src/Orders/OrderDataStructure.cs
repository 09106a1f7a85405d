/*
 * Maps order operations onto named database procedures. Each public method packs its arguments
 * into an object array of alternating parameter names and values. It hands that array and an
 * OFF_Id to the ExecuteDataSet, ExecuteScalar or ExecuteNonQuery method it inherits, then returns
 * the raw DataSet, a converted scalar or the non-query's bool. Many ids, dates and strings pass
 * through NullIfZeroOrEmpty or a similar helper first, while others are sent as given. Read
 * methods that return Delivery objects pass their result sets through LoadDeliveries, which groups
 * rows by an OFF_Id/DEL_Id key and uses each row's Data column to fill the right child collection.
 * The class has no fields, so calls share no state except what the database keeps.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Order;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders
{
	/// <summary>
	/// Calls ExecuteDataSet, ExecuteScalar, ExecuteNonQuery and NullIfZeroOrEmpty as instance
	/// members, sometimes without this, so they come from DatabaseAccess. The class declares no
	/// fields, so any instance behaves like any other, and Load simply builds a new one.
	/// </summary>
	public class OrderDataStructure : DatabaseAccess
	{
		/// <summary>
		/// Sends one address through k2_ods_save_address and returns the procedure's DataSet.
		/// ADR_DEL_Id, ADR_GZO_Id, ADR_CUS_Id, ADR_HUB_Id, ADR_APA_Id and the four time-minute
		/// values pass through NullIfZeroOrEmpty. ADR_COU_Id, ADR_Order and the two nullable lookup
		/// customer ids are sent unchanged. So a hub id of 0 reaches the procedure only after that
		/// helper, while a country id of 0 arrives as plain 0. ADR_ADT_Id goes into the array as
		/// the enum value itself, not cast to int as SavePrice does with its enums.
		/// </summary>
		public DataSet SaveAddress(int OFF_Id, int ADR_Id, int ADR_DEL_Id, ADT_AddressType ADR_ADT_Id, int ADR_COU_Id, int ADR_GZO_Id, int ADR_CUS_Id, int ADR_HUB_Id, int? ADR_CUS_Id_Lookup, int? ADR_CUS_Id_PairLookup, APA_AddressPositionAccuracy? ADR_APA_Id, int ADR_Order, 
			string ADR_AddrLine1, string ADR_AddrLine2, string ADR_AddrLine3, string ADR_Company, string ADR_Street, string ADR_StreetNo, string ADR_ZipCode, string ADR_City, string ADR_State, string ADR_EntreCode, 
			string ADR_Phone, string ADR_Fax, string ADR_EmailAddress, string ADR_Info, decimal? ADR_Longitude, decimal? ADR_Latitude, bool ADR_CustomerVisible, decimal? ADR_TimeMinutes, 
			decimal? ADR_CustomerTimeMinutes, decimal? ADR_CalculatedTimeMinutes, decimal? ADR_CalculatedCustomerTimeMinutes, decimal? ADR_SharingFactor, decimal? ADR_ManualResourcePrice, bool ADR_ManualEdit)
		{
			// OFF_Id appears twice: once as ExecuteDataSet's own first argument and once as the
			// OFF_Id procedure parameter inside the list. The list must keep strict name, value
			// alternation. Dropping or adding a single entry would shift every later value onto
			// the wrong name, so edits must add or remove whole pairs.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_address", 
				new object[] {
					"OFF_Id", OFF_Id,
					"ADR_Id", ADR_Id,
					"ADR_DEL_Id", this.NullIfZeroOrEmpty(ADR_DEL_Id),
					"ADR_ADT_Id", ADR_ADT_Id,
					"ADR_COU_Id", ADR_COU_Id,
					"ADR_GZO_Id", this.NullIfZeroOrEmpty(ADR_GZO_Id),
					"ADR_CUS_Id", this.NullIfZeroOrEmpty(ADR_CUS_Id),
					"ADR_HUB_Id", this.NullIfZeroOrEmpty(ADR_HUB_Id),
					"ADR_CUS_Id_Lookup", ADR_CUS_Id_Lookup,
					"ADR_CUS_Id_PairLookup", ADR_CUS_Id_PairLookup,
					"ADR_APA_Id", this.NullIfZeroOrEmpty(ADR_APA_Id),
					"ADR_Order", ADR_Order,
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
					"ADR_Fax", ADR_Fax,
					"ADR_EmailAddress", ADR_EmailAddress,
					"ADR_Info", ADR_Info,
					"ADR_Longitude", ADR_Longitude,
					"ADR_Latitude", ADR_Latitude,
					"ADR_CustomerVisible", ADR_CustomerVisible,
					"ADR_TimeMinutes", this.NullIfZeroOrEmpty(ADR_TimeMinutes),
					"ADR_CustomerTimeMinutes", this.NullIfZeroOrEmpty(ADR_CustomerTimeMinutes),
					"ADR_CalculatedTimeMinutes", this.NullIfZeroOrEmpty(ADR_CalculatedTimeMinutes),
					"ADR_CalculatedCustomerTimeMinutes", this.NullIfZeroOrEmpty(ADR_CalculatedCustomerTimeMinutes),
					"ADR_SharingFactor", ADR_SharingFactor,
					"ADR_ManualResourcePrice", ADR_ManualResourcePrice,
					"ADR_ManualEdit", ADR_ManualEdit
				});
		}

		/// <summary>
		/// Saves an expense through k2_ods_save_expense and returns the procedure's scalar as an
		/// int via Util.CheckForNullInteger. Unlike SaveAddress, none of the ids here pass through
		/// NullIfZeroOrEmpty, so a PEX_DIS_Id of 0 reaches the procedure as 0. Both dates are plain
		/// DateTime values and are always sent.
		/// </summary>
		public int SaveExpense(int OFF_Id, int PEX_Id, int PEX_PET_Id, int PEX_DEL_Id, int PEX_USR_Id, int PEX_CUR_Id, int PEX_DIS_Id, string PEX_Descr, 
			decimal PEX_Expense, decimal PEX_ExpenseTax, bool PEX_ChargeCustomer, DateTime PEX_CreateDate, DateTime PEX_CurrencyDate)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_expense", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PEX_Id", PEX_Id,
					"PEX_PET_Id", PEX_PET_Id,
					"PEX_DEL_Id", PEX_DEL_Id,
					"PEX_USR_Id", PEX_USR_Id,
					"PEX_CUR_Id", PEX_CUR_Id,
					"PEX_DIS_Id", PEX_DIS_Id,
					"PEX_Descr", PEX_Descr,
					"PEX_Expense", PEX_Expense,
					"PEX_ExpenseTax", PEX_ExpenseTax,
					"PEX_ChargeCustomer", PEX_ChargeCustomer,
					"PEX_CreateDate", PEX_CreateDate,
					"PEX_CurrencyDate", PEX_CurrencyDate
				}));
		}

		/// <summary>
		/// Saves a CAR row that names two address ids, CAR_ADR_Id_Consignment and CAR_ADR_Id_Child,
		/// plus CAR_SHI_Id and the manual-assignment flag, all sent unchanged. The DataSet the
		/// procedure returns is passed straight back. DeleteConsignmentAddress removes such a row
		/// again by CAR_Id.
		/// </summary>
		public DataSet SaveConsignmentAddress(int OFF_Id, int CAR_Id, int CAR_ADR_Id_Consignment, int CAR_ADR_Id_Child, int CAR_SHI_Id, bool CAR_ManuallyAssigned)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_consignment_address", 
				new object[] {
					"OFF_Id", OFF_Id,
					"CAR_Id", CAR_Id,
					"CAR_ADR_Id_Consignment", CAR_ADR_Id_Consignment,
					"CAR_ADR_Id_Child", CAR_ADR_Id_Child,
					"CAR_SHI_Id", CAR_SHI_Id,
					"CAR_ManuallyAssigned", CAR_ManuallyAssigned
				});
		}

		/// <summary>
		/// Saves a direct expense through k2_ods_save_direct_expense and returns the scalar as an
		/// int. It has the same shape as SaveExpense without the tax, type and charge-customer
		/// values, and it also sends every id unchanged.
		/// </summary>
		public int SaveDirectExpense(int OFF_Id, int DEX_Id, int DEX_DEL_Id, int DEX_USR_Id, int DEX_CUR_Id, int DEX_DIS_Id, string DEX_Descr, decimal DEX_Amount, DateTime DEX_CreateDate, DateTime DEX_CurrencyDate)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_direct_expense", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEX_Id", DEX_Id,
					"DEX_DEL_Id", DEX_DEL_Id,
					"DEX_USR_Id", DEX_USR_Id,
					"DEX_CUR_Id", DEX_CUR_Id,
					"DEX_DIS_Id", DEX_DIS_Id,
					"DEX_Descr", DEX_Descr,
					"DEX_Amount", DEX_Amount,
					"DEX_CreateDate", DEX_CreateDate,
					"DEX_CurrencyDate", DEX_CurrencyDate
				}));
		}
		
		/// <summary>
		/// Writes a price item through k2_ods_save_price_item and returns the procedure's scalar as
		/// an int. Most optional references pass through NullIfZeroOrEmpty, including the parent
		/// and combination item ids, DEL, SHI, the main-item PCC, PRG, the nullable TAX/RPC/ACR ids
		/// and the unit, region and correction ids. PIT_PCC_Id, PIT_PIY_Id, PIT_USR_Id and
		/// PIT_DIS_Id are sent unchanged. Every string passes through CheckForNullString. The
		/// nullable decimals and the contractor invoice date are sent as they are, so a null and a
		/// 0 reach the procedure as different values.
		/// </summary>
		public int SavePriceItem(int OFF_Id, int PIT_Id, int PIT_PIT_Id, int PIT_PIT_Id_Combination, int PIT_DEL_Id, int PIT_SHI_Id, int PIT_PCC_Id, int PIT_PCC_Id_MainItem, int PIT_PIY_Id, int PIT_PRG_Id, int? PIT_TAX_Id, int? PIT_RPC_Id, int? PIT_ACR_Id, int PIT_USR_Id, int PIT_RPS_Id, int PIT_MAS_Id, 
			int PIT_PCU_Id_Unit1, int PIT_PCU_Id_Unit2, int PIT_RCU_Id, int PIT_DIS_Id, int PIT_REG_Id, int PIT_DEO_Id, int PIT_DCO_Id, int PIT_TCG_Id, string PIT_Descr, string PIT_ExtraId1, string PIT_ExtraId2, string PIT_ExtraId3, string PIT_ExtraId4,
			string PIT_ExtraId5, string PIT_ExtraId6, string PIT_ExtraId7, string PIT_ExtraId8, string PIT_ContractorInvoiceNo, string PIT_ExternalId, string PIT_ExternalGuid, decimal? PIT_Quantity, decimal? PIT_Unit1Quantity, decimal? PIT_Unit2Quantity, 
			decimal? PIT_UnitPrice, decimal? PIT_UnitPriceResource, decimal? PIT_FixedPrice, decimal? PIT_FixedPriceResource, decimal? PIT_DiscountFactor, decimal? PIT_DiscountAmount, decimal? PIT_KickBackFactor, decimal? PIT_KickBackAmount,
			decimal? PIT_ContractorExpectedCost, DateTime? PIT_ContractorInvoiceDate, bool PIT_NoFuelExtra, bool PIT_NoFuelExtraResource, bool PIT_NoCurrencyExtra, bool PIT_ConstructionService, bool PIT_NotResourceConstructionService, 
			bool PIT_Invoice, bool PIT_Credit, bool PIT_ManualEditUnitPrice, bool PIT_ManualEditUnitPriceResource, bool PIT_ManualEditFixedPrice, bool PIT_ManualEditFixedPriceResource, bool PIT_ManualEditQuantity, bool PIT_ManualEditUnit1Quantity, 
			bool PIT_ManualEditDiscountFactor, bool PIT_ManualEditDiscountAmount, bool PIT_ManualEditKickBackFactor, bool PIT_ManualEditKickBackAmount, bool PIT_ManualEditUnit2Quantity, bool PIT_ManualEditContractorExpectedCost, 
			bool PIT_ManualEdit,bool PIT_ContractorInvoiceDone, bool PIT_Automatic, int EDT_Id)
		{
			// EDT_Id is the only entry without the PIT_ prefix and is sent unchanged, 0 included.
			// PIT_ContractorInvoiceDone and PIT_Automatic come just before it. An added column
			// needs both a parameter and a matching name/value pair here, because the signature
			// and the array are not linked.
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_price_item", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PIT_Id", PIT_Id,
					"PIT_PIT_Id", this.NullIfZeroOrEmpty(PIT_PIT_Id),
					"PIT_PIT_Id_Combination", this.NullIfZeroOrEmpty(PIT_PIT_Id_Combination),
					"PIT_DEL_Id", this.NullIfZeroOrEmpty(PIT_DEL_Id),
					"PIT_SHI_Id", this.NullIfZeroOrEmpty(PIT_SHI_Id),
					"PIT_PCC_Id", PIT_PCC_Id,
					"PIT_PCC_Id_MainItem", this.NullIfZeroOrEmpty(PIT_PCC_Id_MainItem),
					"PIT_PIY_Id", PIT_PIY_Id,
					"PIT_PRG_Id", this.NullIfZeroOrEmpty(PIT_PRG_Id),
					"PIT_TAX_Id", this.NullIfZeroOrEmpty(PIT_TAX_Id),
					"PIT_RPC_Id", this.NullIfZeroOrEmpty(PIT_RPC_Id),
					"PIT_ACR_Id", this.NullIfZeroOrEmpty(PIT_ACR_Id),
					"PIT_USR_Id", PIT_USR_Id,
					"PIT_RPS_Id", this.NullIfZeroOrEmpty(PIT_RPS_Id),
					"PIT_MAS_Id", this.NullIfZeroOrEmpty(PIT_MAS_Id),
					"PIT_PCU_Id_Unit1", this.NullIfZeroOrEmpty(PIT_PCU_Id_Unit1),
					"PIT_PCU_Id_Unit2", this.NullIfZeroOrEmpty(PIT_PCU_Id_Unit2),
					"PIT_RCU_Id", this.NullIfZeroOrEmpty(PIT_RCU_Id),
					"PIT_DIS_Id", PIT_DIS_Id,
					"PIT_REG_Id", this.NullIfZeroOrEmpty(PIT_REG_Id),
					"PIT_DEO_Id", this.NullIfZeroOrEmpty(PIT_DEO_Id),
					"PIT_DCO_Id", this.NullIfZeroOrEmpty(PIT_DCO_Id),
					"PIT_TCG_Id", this.NullIfZeroOrEmpty(PIT_TCG_Id),
					"PIT_Descr", PIT_Descr.CheckForNullString(),
					"PIT_ExtraId1", PIT_ExtraId1.CheckForNullString(),
					"PIT_ExtraId2", PIT_ExtraId2.CheckForNullString(),
					"PIT_ExtraId3", PIT_ExtraId3.CheckForNullString(),
					"PIT_ExtraId4", PIT_ExtraId4.CheckForNullString(),
					"PIT_ExtraId5", PIT_ExtraId5.CheckForNullString(),
					"PIT_ExtraId6", PIT_ExtraId6.CheckForNullString(),
					"PIT_ExtraId7", PIT_ExtraId7.CheckForNullString(),
					"PIT_ExtraId8", PIT_ExtraId8.CheckForNullString(),
					"PIT_ContractorInvoiceNo", PIT_ContractorInvoiceNo.CheckForNullString(),
					"PIT_ExternalId", PIT_ExternalId.CheckForNullString(),
					"PIT_ExternalGuid", PIT_ExternalGuid.CheckForNullString(),
					"PIT_Quantity", PIT_Quantity,
					"PIT_Unit1Quantity", PIT_Unit1Quantity,
					"PIT_Unit2Quantity", PIT_Unit2Quantity,
					"PIT_UnitPrice", PIT_UnitPrice,
					"PIT_UnitPriceResource", PIT_UnitPriceResource,
					"PIT_FixedPrice", PIT_FixedPrice,
					"PIT_FixedPriceResource", PIT_FixedPriceResource,
					"PIT_DiscountFactor", PIT_DiscountFactor,
					"PIT_DiscountAmount", PIT_DiscountAmount,
					"PIT_KickBackFactor", PIT_KickBackFactor,
					"PIT_KickBackAmount", PIT_KickBackAmount,
					"PIT_ContractorExpectedCost", PIT_ContractorExpectedCost,
					"PIT_ContractorInvoiceDate", PIT_ContractorInvoiceDate,
					"PIT_NoFuelExtra", PIT_NoFuelExtra,
					"PIT_NoFuelExtraResource", PIT_NoFuelExtraResource,
					"PIT_NoCurrencyExtra", PIT_NoCurrencyExtra,
					"PIT_ConstructionService", PIT_ConstructionService,
					"PIT_NotResourceConstructionService", PIT_NotResourceConstructionService,
					"PIT_Invoice", PIT_Invoice,
					"PIT_Credit", PIT_Credit,
					"PIT_ManualEditUnitPrice", PIT_ManualEditUnitPrice,
					"PIT_ManualEditUnitPriceResource", PIT_ManualEditUnitPriceResource,
					"PIT_ManualEditFixedPrice", PIT_ManualEditFixedPrice,
					"PIT_ManualEditFixedPriceResource", PIT_ManualEditFixedPriceResource,
					"PIT_ManualEditQuantity", PIT_ManualEditQuantity,
					"PIT_ManualEditUnit1Quantity", PIT_ManualEditUnit1Quantity,
					"PIT_ManualEditUnit2Quantity", PIT_ManualEditUnit2Quantity,
					"PIT_ManualEditDiscountFactor", PIT_ManualEditDiscountFactor,
					"PIT_ManualEditDiscountAmount", PIT_ManualEditDiscountAmount,
					"PIT_ManualEditKickBackFactor", PIT_ManualEditKickBackFactor,
					"PIT_ManualEditKickBackAmount", PIT_ManualEditKickBackAmount,
					"PIT_ManualEditContractorExpectedCost", PIT_ManualEditContractorExpectedCost,
					"PIT_ManualEdit", PIT_ManualEdit,
					"PIT_ContractorInvoiceDone",PIT_ContractorInvoiceDone,
					"PIT_Automatic", PIT_Automatic,
					"EDT_Id",EDT_Id
				}));
		}

		/// <summary>
		/// Narrow update through k2_ods_update_price_item that sends only PIT_Id and the two
		/// RPC/RPS references, both through NullIfZeroOrEmpty. PIT_RPC_Id is nullable and
		/// PIT_RPS_Id is a plain int, so a null and a 0 both go through the same helper. Returns
		/// the procedure's scalar as an int.
		/// </summary>
		public int UpdatePriceItem(int OFF_Id, int PIT_Id, int? PIT_RPC_Id, int PIT_RPS_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_update_price_item", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PIT_Id", PIT_Id,
					"PIT_RPC_Id", this.NullIfZeroOrEmpty(PIT_RPC_Id),
					"PIT_RPS_Id", this.NullIfZeroOrEmpty(PIT_RPS_Id)
				}));
		}

		/// <summary>
		/// Updates an add-service row through k2_ods_update_add_service and returns
		/// ExecuteNonQuery's bool. Only PAS_USR_Id passes through NullIfZeroOrEmpty; the delivery
		/// and shipment ids and the description are sent unchanged. The trailing comma after the
		/// last pair is legal C# and adds no element.
		/// </summary>
		public bool UpdateAddService(int OFF_Id, int PAS_Id, int PAS_DEL_Id, int PAS_SHI_Id, int PAS_USR_Id, string PAS_Descr)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_add_service", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PAS_Id", PAS_Id,
					"PAS_DEL_Id", PAS_DEL_Id,
					"PAS_SHI_Id", PAS_SHI_Id,
					"PAS_USR_Id", this.NullIfZeroOrEmpty(PAS_USR_Id),
					"PAS_Descr", PAS_Descr,
				});
		}

		/// <summary>
		/// Saves an add-service row through k2_ods_save_add_service and returns the scalar as an
		/// int. The three nullable bools and the two nullable manual prices are sent as they are.
		/// Only PAS_USR_Id passes through NullIfZeroOrEmpty, so PAS_PAS_Id_Combination of 0 arrives
		/// as 0. Two extra values describe the call itself rather than the row.
		/// </summary>
		public int SaveAddService(int OFF_Id, int PAS_Id, int PAS_PAS_Id_Combination, int PAS_DEL_Id, int PAS_SHI_Id, int PAS_PAT_Id, int PAS_USR_Id, int PAS_DIS_Id, string PAS_Descr, decimal PAS_Quantity, decimal PAS_PFactorOffTime, 
			decimal? PAS_ManualPrice, decimal? PAS_ManualPriceResource, DateTime PAS_CreateDate, DateTime PAS_CurrencyDate, bool? PAS_NoFuelExtra, bool? PAS_NoCurrencyExtra, bool? PAS_ExemptFromDiscount)
		{
			// Captures the call stack at this point, from this method's own frame up through every
			// caller. Its text is sent as PAS_StackTrace, so the procedure receives the code path
			// that led to this save.
			var stackTrace = new System.Diagnostics.StackTrace();
			// PAS_ClientTickCountDebug carries Environment.TickCount, the milliseconds since
			// system start as an int. It wraps to negative values after about 24.9 days of uptime,
			// so two values can only be compared when they come from the same machine within that
			// span. The stack-trace name carries a =Text suffix, the same name=type form used by
			// DEA_AttachmentData=image, DEA_TextData=Text and
			// OfficeIdAndIds=tabletype:OfficeIdAndId.
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_add_service", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PAS_Id", PAS_Id,
					"PAS_PAS_Id_Combination", PAS_PAS_Id_Combination,
					"PAS_DEL_Id", PAS_DEL_Id,
					"PAS_SHI_Id", PAS_SHI_Id,
					"PAS_PAT_Id", PAS_PAT_Id,
					"PAS_USR_Id", this.NullIfZeroOrEmpty(PAS_USR_Id),
					"PAS_DIS_Id", PAS_DIS_Id,
					"PAS_Descr", PAS_Descr,
					"PAS_NoFuelExtra", PAS_NoFuelExtra,
					"PAS_NoCurrencyExtra", PAS_NoCurrencyExtra,
					"PAS_ExemptFromDiscount", PAS_ExemptFromDiscount,
					"PAS_Quantity", PAS_Quantity,
					"PAS_PFactorOffTime", PAS_PFactorOffTime,
					"PAS_ManualPrice", PAS_ManualPrice,
					"PAS_ManualPriceResource", PAS_ManualPriceResource,
					"PAS_ClientTickCountDebug", Environment.TickCount,
					"PAS_StackTrace=Text", stackTrace.ToString()
				}));
		}

		/// <summary>
		/// Saves a correction crediting unit and returns the scalar as an int. CCU_RCU_Id and
		/// CCU_RCU_Id_Original are sent side by side and unchanged. A null CCU_ManualPrice is sent
		/// as null rather than 0.
		/// </summary>
		public int SaveCorrectionCreditingUnit(int OFF_Id, int CCU_Id, int CCU_DCO_Id, int CCU_RCU_Id, int CCU_RCU_Id_Original, decimal? CCU_ManualPrice)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_correction_crediting_unit", 
				new object[] {
					"OFF_Id", OFF_Id,
					"CCU_Id", CCU_Id,
					"CCU_DCO_Id", CCU_DCO_Id,
					"CCU_RCU_Id", CCU_RCU_Id,
					"CCU_RCU_Id_Original", CCU_RCU_Id_Original,
					"CCU_ManualPrice", CCU_ManualPrice
				}));
		}

		/// <summary>
		/// Adds a sub-order to a consolidation through k2_ods_add_suborder_consolidation and
		/// returns the scalar as an int. DEL_TRA_Id, DEL_OCT_Id and DEL_DIS_Id pass through
		/// NullIfZeroOrEmpty. The nullable DEL_ValidOrder and DEL_ReadyForInvoicing also pass
		/// through it, while the two NotToBe flags are plain bools sent as given.
		/// </summary>
		public int AddSubOrderConsolidation(int OFF_Id, int DEL_Id, int DEL_DEL_Id_Combination, int DEL_TRA_Id, int DEL_OCT_Id, int DEL_DIS_Id, bool? DEL_ValidOrder, bool? DEL_ReadyForInvoicing, bool DEL_NotToBeInvoiced, bool DEL_NotToBeCredited)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_add_suborder_consolidation",				 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"DEL_DEL_Id_Combination", DEL_DEL_Id_Combination,
					"DEL_TRA_Id", this.NullIfZeroOrEmpty(DEL_TRA_Id),
					"DEL_OCT_Id", this.NullIfZeroOrEmpty(DEL_OCT_Id),
					"DEL_DIS_Id", this.NullIfZeroOrEmpty(DEL_DIS_Id),
					"DEL_ValidOrder", this.NullIfZeroOrEmpty(DEL_ValidOrder),
					"DEL_ReadyForInvoicing", this.NullIfZeroOrEmpty(DEL_ReadyForInvoicing),
					"DEL_NotToBeInvoiced", DEL_NotToBeInvoiced,
					"DEL_NotToBeCredited", DEL_NotToBeCredited
				}));
		}

		/// <summary>
		/// Counterpart of AddSubOrderConsolidation that needs only DEL_Id. The procedure it calls
		/// is named k2_ods_remove_suborder_combination. Returns the procedure's scalar as an int.
		/// </summary>
		public int RemoveSubOrderConsolidation(int OFF_Id, int DEL_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_remove_suborder_combination", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id
				}));
		}

		/// <summary>
		/// Full save of an order row through k2_ods_save_delivery, returning the procedure's
		/// DataSet. After the DEL_ columns the array carries four control values: USR_Id,
		/// ValidateNewOrder, ExternalChangeSource and ClearValidation. The optional self-references
		/// (collection freight, copy referer, combination, spawn parent) pass through
		/// NullIfZeroOrEmpty, as do several customer, reference and external ids. The start and end
		/// address ids, the collection-freight hub id and most type ids are sent unchanged. The
		/// ManualChange flags travel next to the flags they shadow.
		/// </summary>
		public DataSet SaveDelivery(int OFF_Id, int DEL_Id, int DEL_DCT_Id, int DEL_DIS_Id, int DEL_DEL_Id_CollectionFreight, int DEL_DEL_Id_CopyReferer, int DEL_DEL_Id_Combination, int DEL_DEL_Id_SpawnParent, int DEL_PLI_Id, int DEL_PST_Id, int DEL_PVT_Id, int DEL_PCO_Id, int DEL_TAX_Id, int DEL_PAY_Id, int DEL_REG_Id, int DEL_TRA_Id, 
			int DEL_MAS_Id, int DEL_CNT_Id, int DEL_CUS_Id, int DEL_CUS_Id_Reference, int DEL_CUS_Id_EdiImport, int DEL_CRE_Id, int DEL_CPR_Id, int DEL_APR_Id, int DEL_OSC_Id, int DEL_ADR_Id_Start, int DEL_ADR_Id_End, int DEL_HUB_Id_CollectionFreight, int DEL_OCT_Id, int DEL_EDT_Id_EdiImport, int DEL_TFR_Id, int DEL_QUS_Id, int? DEL_NOS_Id, 
			DateTime DEL_OrderDate, DateTime? DEL_SenderReferenceDate, bool DEL_CollectionFreight, int DEL_ExpectedFreights, bool DEL_CombinationOrder, bool DEL_CreditConsignment, bool DEL_ItemPricing, bool DEL_ValidOrder, bool DEL_ReadyForInvoicing, bool DEL_NotToBeInvoiced, bool DEL_NotToBeCredited, bool? DEL_IncludeInStatistics, bool DEL_HideUntilScanned, 
			bool DEL_ExcludeFromTimeFailure, bool DEL_DirectInvoice, bool DEL_SplitTax, bool DEL_ShowPriceDetails, bool DEL_ResetOrderDateOnFirstScan, bool DEL_ConsolidateOnInscan, bool DEL_DoNotExpectPod, bool DEL_NoFuelExtra, bool DEL_NoCurrencyExtra, 
			bool DEL_NoAutoDispatch, bool DEL_NoAutoDispatchPickup, bool DEL_NoAutoDispatchDelivery, bool DEL_AutoDispatchDirectPickup, bool DEL_AutoDispatchDirectDelivery, bool DEL_NoSpawn, bool DEL_ScheduledTemplate, DateTime? DEL_ScheduledDate,
			
			string DEL_ProjectNumber, string DEL_GoodsType, string DEL_Text, string DEL_ExtraText, string DEL_SenderInstruction, string DEL_ExternalMessage, decimal? DEL_ManualPrice, decimal? DEL_ManualDiscountFactor, decimal DEL_OffTimeFactor, 
			
			decimal? DEL_Volume, decimal? DEL_Area, decimal? DEL_LoadMeter, decimal? DEL_Length, decimal? DEL_Width, decimal? DEL_Weight, decimal? DEL_ExtraDimension1, decimal? DEL_ExtraDimension2, decimal? DEL_ExtraDimension3, 
			decimal? DEL_ExtraDimension4, decimal? DEL_ExtraDimension5, decimal? DEL_Packages, decimal? DEL_CalculatedVolume, decimal? DEL_CalculatedArea, decimal? DEL_CalculatedLoadMeter, decimal? DEL_CalcualtedLength, 
			decimal? DEL_CalculatedWidth, decimal? DEL_CalculatedWeight, decimal? DEL_CalculatedExtraDimension1, decimal? DEL_CalculatedExtraDimension2, decimal? DEL_CalculatedExtraDimension3, decimal? DEL_CalculatedExtraDimension4, 
			decimal? DEL_CalculatedExtraDimension5, int? DEL_CalculatedPackages, decimal? DEL_VolumeWeight, decimal? DEL_AreaWeight, decimal? DEL_LoadMeterWeight, decimal? DEL_LengthWeight, decimal? DEL_PricingWeight, 
			decimal? DEL_ExtraDimension1Weight, decimal? DEL_ExtraDimension2Weight, decimal? DEL_ExtraDimension3Weight, decimal? DEL_ExtraDimension4Weight, decimal? DEL_ExtraDimension5Weight, decimal? DEL_TimeMinutes, 
			decimal? DEL_CalculatedTimeMinutes, decimal? DEL_DistanceKM, decimal? DEL_CalculatedDistanceKM, 
			string DEL_FreightBill, string DEL_SenderReference, string DEL_ReceiverReference, bool DEL_Cod, string DEL_CodBankAccountNumber, string DEL_CodPaymentReference, string DEL_ExternalId, string DEL_ExternalSubId, string DEL_ExtraId1, 
			string DEL_ExtraId2, string DEL_ExtraId3, string DEL_ExtraId4, string DEL_ExtraId5, decimal? DEL_CodAmount, decimal? DEL_CodFreight, decimal? DEL_CodFee, decimal? DEL_CodTax, decimal? DEL_CodTotal, 			
			bool DEL_ExternalCreditDone, decimal? DEL_ExternalCreditPrice, decimal? DEL_ExternalCreditCalculatedPrice, string DEL_ExternalCreditNumber, DateTime? DEL_ExternalCreditDate,
			string DEL_TimeFailureComment, string DEL_ServiceTimeRemark, DateTime? DEL_PromisedDeliveryTime, bool DEL_NoTerminalEDI, bool DEL_RequireAddressUpdate,			
			
			bool DEL_ValidOrderManualChange, bool DEL_ReadyForInvoicingManualChange, bool DEL_NotToBeInvoicedManualChange, bool DEL_NotToBeCreditedManualChange, 
			bool DEL_IncludeInStatisticsManualChange, bool DEL_HideUntilScannedManualChange, bool DEL_ResetOrderDateOnFirstScanManualChange, bool DEL_NoTerminalEDIManualChange, 
			bool DEL_ConsolidateOnInscanManualChange, bool DEL_DoNotExpectPodManualChange, bool DEL_ExcludeFromTimeFailureManualChange, int USR_Id, bool? validateNewOrder, int externalChangeSource, bool clearValidation)
		{
			// DEL_PCO_Id is first raised to at least 0 by Math.Max, so -1 and 0 both reach
			// NullIfZeroOrEmpty as 0. DEL_NOS_Id uses NullIfZeroOrLessOrEmpty on its nullable
			// value instead. The COD account number, payment reference, external id and external
			// sub-id strings pass through the string form of NullIfZeroOrEmpty, while the five
			// DEL_ExtraId strings go through unchanged. The parameter spelled DEL_CalcualtedLength
			// is the one that fills DEL_CalculatedLength.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"DEL_DCT_Id", DEL_DCT_Id,
					"DEL_DIS_Id", DEL_DIS_Id,
					"DEL_DEL_Id_CollectionFreight", this.NullIfZeroOrEmpty(DEL_DEL_Id_CollectionFreight),
					"DEL_DEL_Id_CopyReferer", this.NullIfZeroOrEmpty(DEL_DEL_Id_CopyReferer),
					"DEL_DEL_Id_Combination", this.NullIfZeroOrEmpty(DEL_DEL_Id_Combination),
					"DEL_DEL_Id_SpawnParent", this.NullIfZeroOrEmpty(DEL_DEL_Id_SpawnParent),
					"DEL_PLI_Id", DEL_PLI_Id,
					"DEL_PST_Id", DEL_PST_Id,
					"DEL_PVT_Id", DEL_PVT_Id,
					"DEL_PCO_Id", this.NullIfZeroOrEmpty(Math.Max(DEL_PCO_Id, 0)),
					"DEL_TAX_Id", DEL_TAX_Id,
					"DEL_PAY_Id", DEL_PAY_Id,
					"DEL_REG_Id", DEL_REG_Id,
					"DEL_TRA_Id", DEL_TRA_Id,
					"DEL_MAS_Id", DEL_MAS_Id,
					"DEL_CNT_Id", DEL_CNT_Id,
					"DEL_CUS_Id", DEL_CUS_Id,
					"DEL_CUS_Id_Reference", this.NullIfZeroOrEmpty(DEL_CUS_Id_Reference),
					"DEL_CUS_Id_EdiImport", this.NullIfZeroOrEmpty(DEL_CUS_Id_EdiImport),
					"DEL_CRE_Id", this.NullIfZeroOrEmpty(DEL_CRE_Id),
					"DEL_CPR_Id", this.NullIfZeroOrEmpty(DEL_CPR_Id),
					"DEL_APR_Id", this.NullIfZeroOrEmpty(DEL_APR_Id),
					"DEL_OSC_Id", this.NullIfZeroOrEmpty(DEL_OSC_Id),
					"DEL_ADR_Id_Start", DEL_ADR_Id_Start,
					"DEL_ADR_Id_End", DEL_ADR_Id_End,
					"DEL_HUB_Id_CollectionFreight", DEL_HUB_Id_CollectionFreight,
					"DEL_OCT_Id", this.NullIfZeroOrEmpty(DEL_OCT_Id),
					"DEL_EDT_Id_EdiImport", this.NullIfZeroOrEmpty(DEL_EDT_Id_EdiImport),
					"DEL_TFR_Id", DEL_TFR_Id,
					"DEL_QUS_Id", DEL_QUS_Id,
					"DEL_NOS_Id", this.NullIfZeroOrLessOrEmpty(DEL_NOS_Id),
					"DEL_OrderDate", DEL_OrderDate,
					"DEL_SenderReferenceDate", DEL_SenderReferenceDate,
					"DEL_CollectionFreight", DEL_CollectionFreight,
					"DEL_ExpectedFreights", DEL_ExpectedFreights,
					"DEL_CombinationOrder", DEL_CombinationOrder,
					"DEL_CreditConsignment", DEL_CreditConsignment,
					"DEL_ItemPricing", DEL_ItemPricing,
					"DEL_ValidOrder", DEL_ValidOrder,
					"DEL_ReadyForInvoicing", DEL_ReadyForInvoicing,
					"DEL_NotToBeInvoiced", DEL_NotToBeInvoiced,
					"DEL_NotToBeCredited", DEL_NotToBeCredited,
					"DEL_IncludeInStatistics", DEL_IncludeInStatistics,
					"DEL_HideUntilScanned", DEL_HideUntilScanned,
					"DEL_ExcludeFromTimeFailure", DEL_ExcludeFromTimeFailure,
					"DEL_DirectInvoice", DEL_DirectInvoice,
					"DEL_SplitTax", DEL_SplitTax,
					"DEL_ShowPriceDetails", DEL_ShowPriceDetails,
					"DEL_ResetOrderDateOnFirstScan", DEL_ResetOrderDateOnFirstScan,
					"DEL_ConsolidateOnInscan", DEL_ConsolidateOnInscan,
					"DEL_DoNotExpectPod", DEL_DoNotExpectPod,
					"DEL_NoFuelExtra", DEL_NoFuelExtra,
					"DEL_NoCurrencyExtra", DEL_NoCurrencyExtra,
					"DEL_NoAutoDispatch", DEL_NoAutoDispatch,
					"DEL_NoAutoDispatchPickup", DEL_NoAutoDispatchPickup,
					"DEL_NoAutoDispatchDelivery", DEL_NoAutoDispatchDelivery,
					"DEL_AutoDispatchDirectPickup", DEL_AutoDispatchDirectPickup,
					"DEL_AutoDispatchDirectDelivery", DEL_AutoDispatchDirectDelivery,
					"DEL_NoSpawn", DEL_NoSpawn,
					"DEL_ScheduledTemplate",DEL_ScheduledTemplate,
					"DEL_ScheduledDate", DEL_ScheduledDate,
					"DEL_ProjectNumber", DEL_ProjectNumber,
					"DEL_GoodsType", DEL_GoodsType,
					"DEL_Text", DEL_Text,
					"DEL_ExtraText", DEL_ExtraText,
					"DEL_SenderInstruction", DEL_SenderInstruction,
					"DEL_ExternalMessage", DEL_ExternalMessage,
					"DEL_ManualPrice", DEL_ManualPrice,
					"DEL_ManualDiscountFactor", DEL_ManualDiscountFactor,
					"DEL_OffTimeFactor", DEL_OffTimeFactor,
					"DEL_Volume", DEL_Volume,
					"DEL_Area", DEL_Area,
					"DEL_LoadMeter", DEL_LoadMeter,
					"DEL_Length", DEL_Length,
					"DEL_Width", DEL_Width,
					"DEL_Weight", DEL_Weight,
					"DEL_ExtraDimension1", DEL_ExtraDimension1,
					"DEL_ExtraDimension2", DEL_ExtraDimension2,
					"DEL_ExtraDimension3", DEL_ExtraDimension3,
					"DEL_ExtraDimension4", DEL_ExtraDimension4,
					"DEL_ExtraDimension5", DEL_ExtraDimension5,
					"DEL_Packages", DEL_Packages,
					"DEL_CalculatedVolume", DEL_CalculatedVolume,
					"DEL_CalculatedArea", DEL_CalculatedArea,
					"DEL_CalculatedLoadMeter", DEL_CalculatedLoadMeter,
					"DEL_CalculatedLength", DEL_CalcualtedLength,
					"DEL_CalculatedWidth", DEL_CalculatedWidth,
					"DEL_CalculatedWeight", DEL_CalculatedWeight,
					"DEL_CalculatedExtraDimension1", DEL_CalculatedExtraDimension1,
					"DEL_CalculatedExtraDimension2", DEL_CalculatedExtraDimension2,
					"DEL_CalculatedExtraDimension3", DEL_CalculatedExtraDimension3,
					"DEL_CalculatedExtraDimension4", DEL_CalculatedExtraDimension4,
					"DEL_CalculatedExtraDimension5", DEL_CalculatedExtraDimension5,
					"DEL_CalculatedPackages", DEL_CalculatedPackages,
					"DEL_VolumeWeight", DEL_VolumeWeight,
					"DEL_AreaWeight", DEL_AreaWeight,
					"DEL_LoadMeterWeight", DEL_LoadMeterWeight,
					"DEL_LengthWeight", DEL_LengthWeight,
					"DEL_PricingWeight", DEL_PricingWeight,
					"DEL_ExtraDimension1Weight", DEL_ExtraDimension1Weight,
					"DEL_ExtraDimension2Weight", DEL_ExtraDimension2Weight,
					"DEL_ExtraDimension3Weight", DEL_ExtraDimension3Weight,
					"DEL_ExtraDimension4Weight", DEL_ExtraDimension4Weight,
					"DEL_ExtraDimension5Weight", DEL_ExtraDimension5Weight,
					"DEL_TimeMinutes", DEL_TimeMinutes,
					"DEL_CalculatedTimeMinutes", DEL_CalculatedTimeMinutes,
					"DEL_DistanceKM", DEL_DistanceKM,
					"DEL_CalculatedDistanceKM", DEL_CalculatedDistanceKM,
					"DEL_FreightBill", DEL_FreightBill,
					"DEL_SenderReference", DEL_SenderReference,
					"DEL_ReceiverReference", DEL_ReceiverReference,
					"DEL_Cod", DEL_Cod,
					"DEL_CodBankAccountNumber", this.NullIfZeroOrEmpty(DEL_CodBankAccountNumber),
					"DEL_CodPaymentReference", this.NullIfZeroOrEmpty(DEL_CodPaymentReference),
					"DEL_ExternalId", this.NullIfZeroOrEmpty(DEL_ExternalId),
					"DEL_ExternalSubId", this.NullIfZeroOrEmpty(DEL_ExternalSubId),
					"DEL_ExtraId1", DEL_ExtraId1,
					"DEL_ExtraId2", DEL_ExtraId2,
					"DEL_ExtraId3", DEL_ExtraId3, 
					"DEL_ExtraId4", DEL_ExtraId4,
					"DEL_ExtraId5", DEL_ExtraId5,
					"DEL_CodAmount", DEL_CodAmount,
					"DEL_CodFreight", DEL_CodFreight,
					"DEL_CodFee", DEL_CodFee,
					"DEL_CodTax", DEL_CodTax,
					"DEL_CodTotal", DEL_CodTotal,					
					"DEL_ExternalCreditDone", DEL_ExternalCreditDone,					
					"DEL_ExternalCreditPrice", DEL_ExternalCreditPrice,
					"DEL_ExternalCreditCalculatedPrice", DEL_ExternalCreditCalculatedPrice,
					"DEL_ExternalCreditNumber", DEL_ExternalCreditNumber,
					"DEL_ExternalCreditDate", DEL_ExternalCreditDate,
					"DEL_TimeFailureComment", DEL_TimeFailureComment,
					"DEL_ServiceTimeRemark", DEL_ServiceTimeRemark,
					"DEL_PromisedDeliveryTime", DEL_PromisedDeliveryTime,
					"DEL_NoTerminalEDI", DEL_NoTerminalEDI,
					"DEL_RequireAddressUpdate", DEL_RequireAddressUpdate,
					"DEL_ValidOrderManualChange", DEL_ValidOrderManualChange,
					"DEL_ReadyForInvoicingManualChange", DEL_ReadyForInvoicingManualChange,
					"DEL_NotToBeInvoicedManualChange", DEL_NotToBeInvoicedManualChange,
					"DEL_NotToBeCreditedManualChange", DEL_NotToBeCreditedManualChange,
					"DEL_IncludeInStatisticsManualChange", DEL_IncludeInStatisticsManualChange,
					"DEL_HideUntilScannedManualChange", DEL_HideUntilScannedManualChange,
					"DEL_ResetOrderDateOnFirstScanManualChange", DEL_ResetOrderDateOnFirstScanManualChange,
					"DEL_NoTerminalEDIManualChange", DEL_NoTerminalEDIManualChange,
					"DEL_ConsolidateOnInscanManualChange", DEL_ConsolidateOnInscanManualChange,
					"DEL_DoNotExpectPodManualChange", DEL_DoNotExpectPodManualChange,
					"DEL_ExcludeFromTimeFailureManualChange", DEL_ExcludeFromTimeFailureManualChange,
					"USR_Id", USR_Id,
					"ValidateNewOrder", validateNewOrder,
					"ExternalChangeSource", externalChangeSource,
					"ClearValidation", clearValidation
				});
		}

		/// <summary>
		/// Saves a delivery correction through k2_ods_save_delivery_correction and returns the
		/// procedure's DataSet. DCO_USR_Id, DCO_CRE_Id, DCO_CCT_Id, DCO_TAX_Id and DCO_CUR_Id pass
		/// through NullIfZeroOrEmpty. The type, delivery, INR and DIS ids are sent unchanged.
		/// DCO_PriceFactor is always sent, while a null DCO_ManualPrice stays null.
		/// </summary>
		public DataSet SaveDeliveryCorrection(int OFF_Id, int DCO_Id, int DCO_CTY_Id, int DCO_DEL_Id, int DCO_INR_Id, int DCO_DIS_Id, int DCO_USR_Id, int DCO_CRE_Id, int DCO_CCT_Id, int DCO_TAX_Id, int DCO_CUR_Id, DateTime DCO_CreateTime, decimal DCO_PriceFactor, decimal? DCO_ManualPrice, string DCO_Comment, bool DCO_Pending, bool DCO_PunishResource, bool DCO_NoFuelExtra, bool DCO_NoCurrencyExtra)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery_correction", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DCO_Id", DCO_Id,
					"DCO_CTY_Id", DCO_CTY_Id,
					"DCO_DEL_Id", DCO_DEL_Id,
					"DCO_INR_Id", DCO_INR_Id,
					"DCO_DIS_Id", DCO_DIS_Id,
					"DCO_USR_Id", this.NullIfZeroOrEmpty(DCO_USR_Id),
					"DCO_CRE_Id", this.NullIfZeroOrEmpty(DCO_CRE_Id),
					"DCO_CCT_Id", this.NullIfZeroOrEmpty(DCO_CCT_Id),
					"DCO_TAX_Id", this.NullIfZeroOrEmpty(DCO_TAX_Id),
					"DCO_CUR_Id", this.NullIfZeroOrEmpty(DCO_CUR_Id),
					"DCO_PriceFactor", DCO_PriceFactor,
					"DCO_ManualPrice", DCO_ManualPrice,
					"DCO_Comment", DCO_Comment,
					"DCO_Pending", DCO_Pending,
					"DCO_PunishResource", DCO_PunishResource,
					"DCO_NoFuelExtra", DCO_NoFuelExtra,
					"DCO_NoCurrencyExtra", DCO_NoCurrencyExtra
				});
		}

		/// <summary>
		/// Saves a damage row and returns the procedure's DataSet. Only DAM_DEL_Id and DAM_SHI_Id
		/// pass through NullIfZeroOrEmpty. The resource, employee, vehicle and SCO ids for both the
		/// damage and its creation are sent unchanged, so 0 arrives as 0. The acting user goes
		/// under the bare name USR_Id, not a DAM_ name.
		/// </summary>
		public DataSet SaveDamage(int OFF_Id, int DAM_Id, int DAM_DEL_Id, int DAM_SHI_Id, int DAM_DAT_Id, int DAM_DAE_Id, int DAM_DAR_Id, int USR_Id, int DAM_OFF_Id_Resource, int DAM_EMP_Id, 
			int DAM_VHC_Id, int DAM_SCO_Id, int DAM_OFF_Id_Resource_Created, int DAM_EMP_Id_Created, int DAM_VHC_Id_Created, int DAM_DEA_Id, string DAM_Comment, string DAM_Measure, 
			string DAM_EvaluationEffect, decimal DAM_Value, decimal DAM_PayedAmount, bool DAM_Completed)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_damage", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DAM_Id", DAM_Id,
					"DAM_DEL_Id", this.NullIfZeroOrEmpty(DAM_DEL_Id),
					"DAM_SHI_Id", this.NullIfZeroOrEmpty(DAM_SHI_Id),
					"DAM_DAT_Id", DAM_DAT_Id,
					"DAM_DAE_Id", DAM_DAE_Id,
					"DAM_DAR_Id", DAM_DAR_Id,
					"USR_Id", USR_Id,
					"DAM_OFF_Id_Resource", DAM_OFF_Id_Resource,
					"DAM_EMP_Id", DAM_EMP_Id,
					"DAM_VHC_Id", DAM_VHC_Id,
					"DAM_SCO_Id", DAM_SCO_Id,
					"DAM_OFF_Id_Resource_Created", DAM_OFF_Id_Resource_Created,
					"DAM_EMP_Id_Created", DAM_EMP_Id_Created,
					"DAM_VHC_Id_Created", DAM_VHC_Id_Created,
					"DAM_DEA_Id", DAM_DEA_Id,
					"DAM_Comment", DAM_Comment,
					"DAM_Measure", DAM_Measure,
					"DAM_EvaluationEffect", DAM_EvaluationEffect,
					"DAM_Value", DAM_Value,
					"DAM_PayedAmount", DAM_PayedAmount,
					"DAM_Completed", DAM_Completed
				});
		}

		/// <summary>
		/// Saves one delivery option and returns the procedure's DataSet. Every value, including
		/// DDO_DDO_Id_Combination, is sent unchanged. DeleteDeliveryOption removes one such row by
		/// DDO_Id, and DeleteDeliveryOptions removes all of them for a DEL_Id.
		/// </summary>
		public DataSet SaveDeliveryOption(int OFF_Id, int DDO_Id, int DDO_DDO_Id_Combination, int DDO_DEL_Id, int DDO_DEO_Id, bool DDO_Completed)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery_option", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DDO_Id", DDO_Id,
					"DDO_DDO_Id_Combination", DDO_DDO_Id_Combination,
					"DDO_DEL_Id", DDO_DEL_Id,
					"DDO_DEO_Id", DDO_DEO_Id,
					"DDO_Completed", DDO_Completed
				});
		}

		/// <summary>
		/// The method is spelled SaveShipmenExtraResource and calls
		/// k2_ods_save_shipment_extra_resource. All resource, employee, vehicle, WSE and SCO ids
		/// are sent unchanged. The row is removed again by DeleteShipmentExtraResource.
		/// </summary>
		public DataSet SaveShipmenExtraResource(int OFF_Id, int SER_Id, int SER_SHI_Id, int SER_OFF_Id_Resource, int SER_EMP_Id, int SER_VHC_Id, int SER_WSE_Id, int SER_SCO_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_shipment_extra_resource",
				new object[] { 
					"OFF_Id", OFF_Id,
					"SER_Id", SER_Id,
					"SER_SHI_Id", SER_SHI_Id,
					"SER_OFF_Id_Resource", SER_OFF_Id_Resource,
					"SER_EMP_Id", SER_EMP_Id,
					"SER_VHC_Id", SER_VHC_Id,
					"SER_WSE_Id", SER_WSE_Id,
					"SER_SCO_Id", SER_SCO_Id
				});
		}

		/// <summary>
		/// Saves a capacity quantity against a delivery. The delivery id is spelled DCA_DEL_ID in
		/// both the parameter and the procedure name. DCA_Quantity is a plain int, so no null
		/// quantity can be sent.
		/// </summary>
		public DataSet SaveDeliveryCapacity(int OFF_Id, int DCA_Id, int DCA_DEL_ID, int DCA_CAT_Id, int DCA_Quantity)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery_capacity",
				new object[] { 
					"OFF_Id", OFF_Id,
					"DCA_Id", DCA_Id,
					"DCA_DEL_ID", DCA_DEL_ID,
					"DCA_CAT_Id", DCA_CAT_Id,
					"DCA_Quantity", DCA_Quantity
				});
		}

		/// <summary>
		/// Saves one extra external id/sub-id pair against a delivery through
		/// k2_ods_save_delivery_merged_externalid. Both strings are sent without
		/// CheckForNullString, so a null string stays null.
		/// </summary>
		public DataSet SaveDeliveryMergedExternalId(int OFF_Id, int DEI_Id, int DEI_DEL_Id, string DEI_ExternalId, string DEI_ExternalSubId)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery_merged_externalid",
				new object[] {
					"OFF_Id", OFF_Id,
					"DEI_Id", DEI_Id,
					"DEI_DEL_Id", DEI_DEL_Id,
					"DEI_ExternalId", DEI_ExternalId,
					"DEI_ExternalSubId", DEI_ExternalSubId
				});
		}

		/// <summary>
		/// Saves a product quantity against a delivery and returns the procedure's DataSet.
		/// DeleteDeliveryProduct removes the row by DPR_Id.
		/// </summary>
		public DataSet SaveDeliveryProduct(int OFF_Id, int DPR_Id, int DPR_DEL_Id, int DPR_PRO_Id, int DPR_Quantity)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery_product",
				new object[] { 
					"OFF_Id", OFF_Id,
					"DPR_Id", DPR_Id,
					"DPR_DEL_Id", DPR_DEL_Id,
					"DPR_PRO_Id", DPR_PRO_Id,
					"DPR_Quantity", DPR_Quantity
				});
		}
		/// <summary>
		/// Saves a loose-item balance row. DLB_DEL_Id is nullable and is placed in the array as the
		/// nullable itself. The starting and ending quantities are converted explicitly below.
		/// </summary>
		public DataSet SaveDeliveryLooseItemBalance(int OFF_Id, int DLB_Id, int? DLB_DEL_Id, int DLB_LIT_Id, int? DLB_StartingQuantity, int? DLB_EndingQuantity)
		{
			// Each quantity becomes a boxed int when it has a value and DBNull.Value when it is
			// null, so a missing starting quantity is sent as DBNull. The (object) cast is
			// required because int and DBNull share no type the conditional operator could pick.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_delivery_loose_item_balance", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"DLB_Id", DLB_Id,
					"DLB_DEL_Id", DLB_DEL_Id,
					"DLB_LIT_Id", DLB_LIT_Id,
					"DLB_StartingQuantity", DLB_StartingQuantity.HasValue ? (object)DLB_StartingQuantity.Value : DBNull.Value,
					"DLB_EndingQuantity", DLB_EndingQuantity.HasValue ? (object)DLB_EndingQuantity.Value : DBNull.Value
				});
		}
		/// <summary>
		/// Saves a resource crediting unit through k2_ods_save_resource_crediting_unit and returns
		/// the DataSet. Every id is sent unchanged, including the original main-shipment deduction
		/// id. The final ResourceDataChanged flag is a control value, not a column.
		/// UpdateResourceCreditingUnit changes only a subset of these fields.
		/// </summary>
		public DataSet SaveResourceCreditingUnit(int OFF_Id, int RCU_Id, int RCU_RCT_Id, int RCU_RCS_Id, int RCU_RCU_Id_MainShipmentDeductionOriginal, int RCU_STS_Id, int RCU_DEL_Id, int RCU_SHI_Id, int RCU_PAS_Id, int RCU_PIT_Id, int RCU_ADR_Id, int RCU_OFF_Id_Resource, int RCU_EMP_Id, 
			int RCU_VHC_Id, int RCU_SCO_Id, int RCU_WSE_Id, decimal RCU_CreditPart, bool RCU_ManualEditResource, bool RCU_ManualEditCreditPart, bool RCU_HasValidPrice, bool RCU_Active, bool resourceDataChanged)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_resource_crediting_unit", 
				new object[] {
					"OFF_Id", OFF_Id,
					"RCU_Id", RCU_Id,
					"RCU_RCU_Id_MainShipmentDeductionOriginal", RCU_RCU_Id_MainShipmentDeductionOriginal,
					"RCU_RCT_Id", RCU_RCT_Id,
					"RCU_RCS_Id", RCU_RCS_Id,
					"RCU_STS_Id", RCU_STS_Id,
					"RCU_DEL_Id", RCU_DEL_Id,
					"RCU_SHI_Id", RCU_SHI_Id,
					"RCU_PAS_Id", RCU_PAS_Id,
					"RCU_PIT_Id", RCU_PIT_Id,
					"RCU_ADR_Id", RCU_ADR_Id,
					"RCU_OFF_Id_Resource", RCU_OFF_Id_Resource,
					"RCU_EMP_Id", RCU_EMP_Id,
					"RCU_VHC_Id", RCU_VHC_Id,
					"RCU_SCO_Id", RCU_SCO_Id,
					"RCU_WSE_Id", RCU_WSE_Id,
					"RCU_CreditPart", RCU_CreditPart,
					"RCU_ManualEditResource", RCU_ManualEditResource,
					"RCU_ManualEditCreditPart", RCU_ManualEditCreditPart,
					"RCU_HasValidPrice", RCU_HasValidPrice,
					"RCU_Active", RCU_Active,
					"ResourceDataChanged", resourceDataChanged
				});
		}

		/// <summary>
		/// Saves a freight-bill scan and returns the DataSet. FBS_HUB_Id and UFS_Id pass through
		/// NullIfZeroOrEmpty; the user, resource, employee, vehicle and SCO ids and PSY_Id are sent
		/// unchanged. A null FBS_UndoScanTime and null coordinates stay null.
		/// </summary>
		public DataSet SaveFreightBillScan(int OFF_Id, int FBS_Id, int FBS_HUB_Id, int FBS_USR_Id, int FBS_OFF_Id_Resource, int FBS_EMP_Id,
			int FBS_VHC_Id, int FBS_SCO_Id, DateTime FBS_ScanTime, DateTime? FBS_UndoScanTime, int UFS_Id, int PSY_Id, decimal? FBS_Latitude, decimal? FBS_Longitude)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_freightbill_scan", 
				new object[] {
					"OFF_Id", OFF_Id,
					"FBS_Id", FBS_Id,
					"FBS_HUB_Id", this.NullIfZeroOrEmpty(FBS_HUB_Id),
					"FBS_USR_Id", FBS_USR_Id,
					"FBS_OFF_Id_Resource", FBS_OFF_Id_Resource,
					"FBS_EMP_Id", FBS_EMP_Id,
					"FBS_VHC_Id", FBS_VHC_Id,
					"FBS_SCO_Id", FBS_SCO_Id,
					"FBS_ScanTime", FBS_ScanTime,
					"FBS_UndoScanTime", FBS_UndoScanTime,
					"UFS_Id", this.NullIfZeroOrEmpty(UFS_Id),
					"PSY_Id", PSY_Id,
					"FBS_Latitude", FBS_Latitude,
					"FBS_Longitude", FBS_Longitude
				});
		}

		/// <summary>
		/// Saves a package weight correction taken from a PackageWeightCorrection model, and
		/// returns the scalar as an int. The OFF_Id argument only goes to ExecuteScalar's first
		/// position, while the OFF_Id procedure parameter comes from mod.OFF_Id, so the two can
		/// differ. A null mod throws NullReferenceException while the array is built, before any
		/// call is made.
		/// </summary>
		public int SavePackageWeightCorrection(int OFF_Id, PackageWeightCorrection mod)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_package_weight_correction",
				new object[] { 
					"OFF_Id", mod.OFF_Id,
					"PWC_Id", mod.PWC_Id,
					"PWC_PAC_Id", mod.PWC_PAC_Id,
					"PWC_USR_Id", mod.PWC_USR_Id,
					"PWC_Weight", mod.PWC_Weight,
					"PWC_Volume", mod.PWC_Volume,
					"PWC_LoadMeter", mod.PWC_LoadMeter,
					"PWC_Area", mod.PWC_Area,
					"PWC_Height", mod.PWC_Height,
					"PWC_Width", mod.PWC_Width,
					"PWC_Depth", mod.PWC_Depth,
					"PWC_OriginalPackageWeight", mod.PWC_OriginalPackageWeight,
					"PWC_OriginalPackageVolume", mod.PWC_OriginalPackageVolume,
					"PWC_OriginalPackageLoadMeter", mod.PWC_OriginalPackageLoadMeter,
					"PWC_OriginalPackageArea", mod.PWC_OriginalPackageArea,
					"PWC_OriginalPackageHeight", mod.PWC_OriginalPackageHeight,
					"PWC_OriginalPackageWidth", mod.PWC_OriginalPackageWidth,
					"PWC_OriginalPackageDepth", mod.PWC_OriginalPackageDepth,
					"PWC_OriginalOrderCalculatedWeight", mod.PWC_OriginalOrderCalculatedWeight,
					"PWC_OriginalOrderCalculatedVolume", mod.PWC_OriginalOrderCalculatedVolume,
					"PWC_OriginalOrderCalculatedLoadMeter", mod.PWC_OriginalOrderCalculatedLoadMeter,
					"PWC_OriginalOrderCalculatedArea", mod.PWC_OriginalOrderCalculatedArea,
					"PWC_OriginalOrderPricingWeight", mod.PWC_OriginalOrderPricingWeight,
					"PWC_OriginalOrderPrice", mod.PWC_OriginalOrderPrice,
					"PWC_NewOrderPrice", mod.PWC_NewOrderPrice,
					"PWC_NewOrderPricingWeight", mod.PWC_NewOrderPricingWeight
				}));
		}

		/// <summary>
		/// Saves a package scan and returns the DataSet. PSC_HUB_Id and UPS_Id pass through
		/// NullIfZeroOrEmpty. The Latitude and Longitude arguments are sent as PSC_Latitude and
		/// PSC_Longitude. PSC_PSY_Id and the separate PSY_Id both exist in the signature, but only
		/// PSY_Id is placed in the array.
		/// </summary>
		public DataSet SavePackageScan(int OFF_Id, int PSC_Id, int PSC_PAC_Id, int PSC_HUB_Id, int PSC_USR_Id, int PSC_OFF_Id_Resource, int PSC_EMP_Id, 
			int PSC_VHC_Id, int PSC_SCO_Id, int PSC_PSY_Id, DateTime PSC_ScanTime, DateTime? PSC_UndoScanTime, string PSC_Comment, int PSC_BatchId,
			int UPS_Id, int PSY_Id, decimal? Latitude, decimal? Longitude)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_package_scan", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PSC_Id", PSC_Id,
					"PSC_PAC_Id", PSC_PAC_Id,
					"PSC_HUB_Id", this.NullIfZeroOrEmpty(PSC_HUB_Id),
					"PSC_USR_Id", PSC_USR_Id,
					"PSC_OFF_Id_Resource", PSC_OFF_Id_Resource,
					"PSC_EMP_Id", PSC_EMP_Id,
					"PSC_VHC_Id", PSC_VHC_Id,
					"PSC_SCO_Id", PSC_SCO_Id,
					"PSC_ScanTime", PSC_ScanTime,
					"PSC_UndoScanTime", PSC_UndoScanTime,
					"PSC_Comment", PSC_Comment,
					"PSC_BatchId", PSC_BatchId,
					"UPS_Id", this.NullIfZeroOrEmpty(UPS_Id),
					"PSY_Id", PSY_Id,
					"PSC_Latitude", Latitude,
					"PSC_Longitude", Longitude
				});
		}

		/// <summary>
		/// Saves a proof of delivery. Like SaveDangerousGoods, it passes null as ExecuteDataSet's
		/// procedure argument and instead starts the array with the value 3 followed by the
		/// procedure name k2_ods_save_pod, a different call form from the other methods here.
		/// </summary>
		public DataSet SaveProofOfDelivery(int OFF_Id, int POD_Id, int POD_POD_Id_Combination, int POD_POT_Id, int POD_POT_Id_Sub, int POD_DEL_Id, int POD_SHI_Id, int POD_SCO_OFF_Id, int POD_SCO_Id, 
			int POD_EMP_OFF_Id, int POD_EMP_Id, int POD_ADR_Id_Lookup, int? POD_POO_Id, int POD_USR_Id, int POD_DEA_Id, DateTime POD_Date, DateTime? POD_Time, int? POD_PackageCount, 
			string POD_Name, string POD_Descr, string POD_Comment, string POD_Signature, decimal POD_Latitude, decimal POD_Longitude)
		{
			// POD_USR_Id and POD_DEA_Id pass through NullIfZeroOrEmpty. The four strings pass
			// through CheckForNullString. The non-nullable latitude and longitude go through
			// CheckForNullableDecimal. POD_POO_Id, POD_Time and POD_PackageCount are nullable and
			// are sent as they are.
			return this.ExecuteDataSet(OFF_Id, null, new object[] {
				3, "k2_ods_save_pod",
				"OFF_Id", OFF_Id,
				"POD_Id", POD_Id,
				"POD_POD_Id_Combination", POD_POD_Id_Combination,
				"POD_POT_Id", POD_POT_Id,
				"POD_POT_Id_Sub", POD_POT_Id_Sub,
				"POD_DEL_Id", POD_DEL_Id,
				"POD_SHI_Id", POD_SHI_Id,
				"POD_SCO_OFF_Id", POD_SCO_OFF_Id,
				"POD_SCO_Id", POD_SCO_Id,
				"POD_EMP_OFF_Id", POD_EMP_OFF_Id,
				"POD_EMP_Id", POD_EMP_Id,
				"POD_ADR_Id_Lookup", POD_ADR_Id_Lookup,
				"POD_POO_Id", POD_POO_Id,
				"POD_USR_Id", this.NullIfZeroOrEmpty(POD_USR_Id),
				"POD_DEA_Id", this.NullIfZeroOrEmpty(POD_DEA_Id),
				"POD_Date", POD_Date,
				"POD_Time", POD_Time,
				"POD_PackageCount", POD_PackageCount,
				"POD_Name", POD_Name.CheckForNullString(),
				"POD_Descr", POD_Descr.CheckForNullString(),
				"POD_Comment", POD_Comment.CheckForNullString(),
				"POD_Signature", POD_Signature.CheckForNullString(),
				"POD_Latitude", POD_Latitude.CheckForNullableDecimal(),
				"POD_Longitude", POD_Longitude.CheckForNullableDecimal()
			});
		}

		/// <summary>
		/// Saves a dangerous-goods row using the same null-procedure form as SaveProofOfDelivery,
		/// with 3 and k2_ods_save_dangerous_goods at the head of the array. All strings are sent
		/// without CheckForNullString, and only DGO_PackageCount can be null.
		/// </summary>
		public DataSet SaveDangerousGoods(int OFF_Id, int DGO_Id, int DGO_DEL_Id, string DGO_UnNumber, string DGO_ProperShippingName, string DGO_AlternativeProperShippingName, string DGO_Class,
			string DGO_SubRiskClass, string DGO_PackingGroup, string DGO_RadionuclideSymbol, string DGO_TransportIndex, string DGO_RadioactiveClass, string DGO_Unit, string DGO_BqUnit,
			decimal DGO_Amount, decimal DGO_BqAmount, bool DGO_LQ, bool DGO_EQ, bool DGO_EnvironmentalHazardous, bool DGO_Radioactive, int? DGO_PackageCount)
		{
			return this.ExecuteDataSet(OFF_Id, null, 
				new object[] { 
				3, "k2_ods_save_dangerous_goods",
					"OFF_Id", OFF_Id,
				"DGO_Id", DGO_Id,
				"DGO_DEL_Id", DGO_DEL_Id,
				"DGO_UnNumber", DGO_UnNumber,
				"DGO_ProperShippingName", DGO_ProperShippingName,
				"DGO_AlternativeProperShippingName", DGO_AlternativeProperShippingName,
				"DGO_Class", DGO_Class,
				"DGO_SubRiskClass", DGO_SubRiskClass,
				"DGO_PackingGroup", DGO_PackingGroup,
				"DGO_RadionuclideSymbol", DGO_RadionuclideSymbol,
				"DGO_TransportIndex", DGO_TransportIndex,
				"DGO_RadioactiveClass", DGO_RadioactiveClass,
				"DGO_Unit", DGO_Unit,
				"DGO_BqUnit", DGO_BqUnit,
				"DGO_Amount", DGO_Amount,
				"DGO_BqAmount", DGO_BqAmount,					
				"DGO_LQ", DGO_LQ,
				"DGO_EQ", DGO_EQ,
				"DGO_EnvironmentalHazardous", DGO_EnvironmentalHazardous,
				"DGO_Radioactive", DGO_Radioactive,
				"DGO_PackageCount", DGO_PackageCount
				});
		}

		/// <summary>
		/// Saves a package and returns the DataSet. The nullable PAC_DEL_Id passes through
		/// NullIfZeroOrEmpty, while the spawn and combination package ids are sent unchanged. All
		/// measurements are plain decimals and are always sent. The five strings pass through
		/// CheckForNullString. DeletePackage removes one package; DeleteDeliveryPackages removes
		/// all for a DEL_Id.
		/// </summary>
		public DataSet SavePackage(int OFF_Id, int PAC_Id, int? PAC_DEL_Id, int PAC_PAC_Id_Spawn, int PAC_PAC_Id_Combination, int PAC_Quantity, decimal PAC_Weight, decimal PAC_Volume, decimal PAC_LoadMeter, decimal PAC_Area, 
			decimal PAC_Width, decimal PAC_Height, decimal PAC_Depth, decimal PAC_ExtraDimension1, decimal PAC_ExtraDimension2, decimal PAC_ExtraDimension3, decimal PAC_ExtraDimension4, decimal PAC_ExtraDimension5,
			string PAC_Text, string PAC_PackageType, string PAC_GoodsType, string PAC_PackageId, string PAC_AlertMessage, bool PAC_Abandoned, DateTime? PAC_MissingSince,DateTime? PAC_DeliveryDate)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_package", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PAC_Id", PAC_Id,
					"PAC_DEL_Id", this.NullIfZeroOrEmpty(PAC_DEL_Id),
					"PAC_PAC_Id_Spawn", PAC_PAC_Id_Spawn,
					"PAC_PAC_Id_Combination", PAC_PAC_Id_Combination,
					"PAC_Quantity", PAC_Quantity,
					"PAC_Weight", PAC_Weight,
					"PAC_Volume", PAC_Volume,
					"PAC_LoadMeter", PAC_LoadMeter,
					"PAC_Area", PAC_Area,
					"PAC_Width", PAC_Width,
					"PAC_Height", PAC_Height,
					"PAC_Depth", PAC_Depth,
					"PAC_ExtraDimension1", PAC_ExtraDimension1,
					"PAC_ExtraDimension2", PAC_ExtraDimension2,
					"PAC_ExtraDimension3", PAC_ExtraDimension3,
					"PAC_ExtraDimension4", PAC_ExtraDimension4,
					"PAC_ExtraDimension5", PAC_ExtraDimension5,
					"PAC_Text", PAC_Text.CheckForNullString(),
					"PAC_PackageType", PAC_PackageType.CheckForNullString(),
					"PAC_GoodsType", PAC_GoodsType.CheckForNullString(),
					"PAC_PackageId", PAC_PackageId.CheckForNullString(),
					"PAC_AlertMessage", PAC_AlertMessage.CheckForNullString(),
					"PAC_Abandoned", PAC_Abandoned,
					"PAC_MissingSince", PAC_MissingSince,
					"PAC_DeliveryDate", PAC_DeliveryDate
				});
		}

		/// <summary>
		/// Saves a weight correction for a package known only by its PAC_PackageId string, with
		/// every dimension nullable and sent as is. UpdateUnknownPackageWeightCorrection later ties
		/// such a UPC row to a PAC_Id.
		/// </summary>
		public DataSet SaveUnknownPackageWeightCorrection(int OFF_Id, int UPC_Id, int UPC_USR_Id, string UPC_PackageId, decimal? UPC_Weight, decimal? UPC_Volume, decimal? UPC_LoadMeter, decimal? UPC_Area, 
			decimal? UPC_Width, decimal? UPC_Height, decimal? UPC_Depth)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_unknown_package_weight_correction", 
				new object[] {
					"OFF_Id", OFF_Id,
					"UPC_Id", UPC_Id,
					"UPC_USR_Id", UPC_USR_Id,
					"UPC_PackageId", UPC_PackageId,
					"UPC_Weight", UPC_Weight,
					"UPC_Volume", UPC_Volume ,
					"UPC_LoadMeter", UPC_LoadMeter,
					"UPC_Area", UPC_Area,
					"UPC_Width", UPC_Width,
					"UPC_Height", UPC_Height,
					"UPC_Depth", UPC_Depth
				});
		}
		
		/// <summary>
		/// Saves a container item and returns the DataSet. Only COI_COT_Id passes through
		/// NullIfZeroOrEmpty. DeleteContainerItem needs both COI_Id and COI_DEL_Id to remove it.
		/// </summary>
		public DataSet SaveContainerItem(int OFF_Id, int COI_Id, int COI_DEL_Id, int COI_CON_Id, int COI_COT_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_container_item", 
				new object[] {
					"OFF_Id", OFF_Id,
					"COI_Id", COI_Id,
					"COI_DEL_Id", COI_DEL_Id,
					"COI_CON_Id", COI_CON_Id,
					"COI_COT_Id", this.NullIfZeroOrEmpty(COI_COT_Id)
				});
		}

		/// <summary>
		/// Saves a query reply taken from a QueryReply model. As in SavePackageWeightCorrection,
		/// the procedure's OFF_Id comes from mod.OFF_Id, not from the OFF_Id argument that selects
		/// the call. The boolean and string answers and the coordinates are copied without
		/// conversion.
		/// </summary>
		public DataSet SaveQueryReply(int OFF_Id, QueryReply mod)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_query_reply", 
				new object[] {
					"OFF_Id", mod.OFF_Id,
					"QUR_Id", mod.QUR_Id,
					"QUR_QUE_Id", mod.QUR_QUE_Id,
					"QUR_DEL_Id", mod.QUR_DEL_Id,
					"QUR_USR_Id", mod.QUR_USR_Id,
					"QUR_OFF_Id_Resource", mod.QUR_OFF_Id_Resource,
					"QUR_EMP_Id", mod.QUR_EMP_Id,
					"QUR_VHC_Id", mod.QUR_VHC_Id,
					"QUR_SCO_Id", mod.QUR_SCO_Id,
					"QUR_BooleanAnswer", mod.QUR_BooleanAnswer,
					"QUR_StringAnswer", mod.QUR_StringAnswer,
					"QUR_Latitude", mod.QUR_Latitude,
					"QUR_Longitude", mod.QUR_Longitude
				});
		}

		/// <summary>
		/// Saves a trip and returns the DataSet. Every nullable resource id, the trailer vehicle id
		/// and both nullable dates pass through NullIfZeroOrEmpty. The four strings are sent
		/// unchanged. TRI_Completed and TRI_Active are plain bools and are always sent.
		/// </summary>
		public DataSet SaveTrip(int OFF_Id, int TRI_Id, int? TRI_TST_Id, int? TRI_OFF_Id_Resource, int? TRI_EMP_Id, int? TRI_VHC_Id, int? TRI_SCO_Id, 
			int? TRI_VHC_Id_Trailer, string TRI_Code, string TRI_Name,
			string TRI_FinalDestination, string TRI_ReleaseCode, DateTime? TRI_StartDate, DateTime? TRI_EndDate, 
			bool TRI_Completed, bool TRI_Active)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_trip", 
				new object[] {
					"OFF_Id", OFF_Id,
					"TRI_Id", TRI_Id,
					"TRI_TST_Id", this.NullIfZeroOrEmpty(TRI_TST_Id),
					"TRI_OFF_Id_Resource", this.NullIfZeroOrEmpty(TRI_OFF_Id_Resource),
					"TRI_EMP_Id", this.NullIfZeroOrEmpty(TRI_EMP_Id),
					"TRI_VHC_Id", this.NullIfZeroOrEmpty(TRI_VHC_Id),
					"TRI_SCO_Id", this.NullIfZeroOrEmpty(TRI_SCO_Id),
					"TRI_VHC_Id_Trailer", this.NullIfZeroOrEmpty(TRI_VHC_Id_Trailer),
					"TRI_Code", TRI_Code,
					"TRI_Name", TRI_Name,
					"TRI_FinalDestination", TRI_FinalDestination, 
					"TRI_ReleaseCode", TRI_ReleaseCode,
					"TRI_StartDate", this.NullIfZeroOrEmpty(TRI_StartDate),
					"TRI_EndDate", this.NullIfZeroOrEmpty(TRI_EndDate),
					"TRI_Completed", TRI_Completed,
					"TRI_Active", TRI_Active
				});
		}

		/// <summary>
		/// Saves a lock taken from a Lock model, including app name, lock name, download URL and
		/// three parameter/value pairs. The procedure's OFF_Id comes from mod.OFF_Id.
		/// </summary>
		public DataSet SaveLock(int OFF_Id, Lock mod)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_lock", 
				new object[] { 
					"OFF_Id", mod.OFF_Id,
					"LOC_Id", mod.LOC_Id,
					"LOC_DEL_Id", mod.LOC_DEL_Id,
					"LOC_ADR_Id", mod.LOC_ADR_Id,
					"LOC_AppName", mod.LOC_AppName,
					"LOC_LockName", mod.LOC_LockName,
					"LOC_AppDownloadUrl", mod.LOC_AppDownloadUrl,
					"LOC_Param1", mod.LOC_Param1,
					"LOC_Value1", mod.LOC_Value1,
					"LOC_Param2", mod.LOC_Param2,
					"LOC_Value2", mod.LOC_Value2,
					"LOC_Param3", mod.LOC_Param3,
					"LOC_Value3", mod.LOC_Value3
				});
		}

		/// <summary>
		/// Removes a shipment by SHI_Id and returns ExecuteNonQuery's bool. The same OFF_Id/id pair
		/// pattern is used by DeleteAddress and DeleteConsignmentAddress below.
		/// </summary>
		public bool DeleteShipment(int OFF_Id, int SHI_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_shipment",
				new object[] { 
						 "OFF_Id", OFF_Id,
						 "SHI_Id", SHI_Id
				});
		}

		public bool DeleteAddress(int OFF_Id, int ADR_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_address",
				new object[] { 
						 "OFF_Id", OFF_Id,
						 "ADR_Id", ADR_Id
				});
		}

		public bool DeleteConsignmentAddress(int OFF_Id, int CAR_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_consignment_address",
				new object[] { 
						 "OFF_Id", OFF_Id,
						 "CAR_Id", CAR_Id
				});
		}

		/// <summary>
		/// Full save of a shipment through k2_ods_save_shipment, returning the DataSet. Almost
		/// every reference id, including the nullable REG, WCA, TAX, CUR and TRA ids, passes
		/// through NullIfZeroOrEmpty, so an unassigned resource given as 0 goes through that
		/// helper. SHI_DEL_Id, SHI_STS_Id, SHI_STY_Id and EDT_Id are sent unchanged. All date and
		/// time values are nullable and also pass through NullIfZeroOrEmpty.
		/// </summary>
		public DataSet SaveShipment(int OFF_Id, int SHI_Id, int SHI_DEL_Id, int SHI_DEL_Id_Consignment, int SHI_SHI_Id_Shadow,
			int SHI_STS_Id, int SHI_STY_Id, int SHI_ADR_Id_From, int SHI_ADR_Id_To, int SHI_OFF_Id_Resource, int SHI_EMP_Id,
			int SHI_VHC_Id, int SHI_VHC_Id_Trailer, int SHI_WSE_Id, int SHI_SCO_Id, int SHI_ROU_OFF_Id, int SHI_ROU_Id,
			int SHI_PST_Id_ResourcePricing, int? SHI_REG_Id, int? SHI_WCA_Id, int? SHI_TAX_Id, int? SHI_CUR_Id, int? SHI_TRA_Id, 

			bool SHI_Locked, bool SHI_Trashed, bool SHI_Problem, bool SHI_ValidOrder, bool SHI_NotToBeCredited,
			bool SHI_NoFuelExtra, bool SHI_NoCurrencyExtra, bool SHI_DoNotAutoConsign, 

			int SHI_Order, int SHI_ShipmentTypeIndex, decimal? SHI_ManualPrice, decimal? SHI_SharingFactor, 
			bool SHI_SharingFactorManualEdit, decimal? SHI_CustomerManualPrice, decimal? SHI_CancellationReduction, 

			DateTime? SHI_ShipmentDate, DateTime? SHI_RouteDate, 
			DateTime? SHI_EarliestPickupDate, DateTime? SHI_LatestPickupDate, DateTime? SHI_EarliestPickupTime, DateTime? SHI_LatestPickupTime, 
			DateTime? SHI_EarliestDeliveryDate, DateTime? SHI_LatestDeliveryDate, DateTime? SHI_EarliestDeliveryTime, DateTime? SHI_LatestDeliveryTime, 
			
			DateTime? SHI_LogPickupTime, DateTime? SHI_LogDeliveryTime, bool SHI_EarliestPickupDateManualEdit, bool SHI_LatestPickupDateManualEdit, 
			bool SHI_EarliestDeliveryDateManualEdit, bool SHI_LatestDeliveryDateManualEdit, bool SHI_EarliestPickupTimeManualEdit, bool SHI_LatestPickupTimeManualEdit,
			bool SHI_EarliestDeliveryTimeManualEdit, bool SHI_LatestDeliveryTimeManualEdit, 

			decimal? SHI_TimeMinutes, decimal? SHI_CustomerTimeMinutes, decimal? SHI_CalculatedTimeMinutes,
			decimal? SHI_CalculatedCustomerTimeMinutes, decimal? SHI_DistanceKm, decimal? SHI_CalculatedDistanceKm,
			decimal? SHI_CustomerDistanceKM, decimal? SHI_CalculatedCustomerDistanceKM,
			
			decimal? SHI_OdometerStart, decimal? SHI_OdometerEnd, decimal? SHI_FuelUsageStart, decimal? SHI_FuelUsageEnd,

			decimal? SHI_AreaWeight, decimal? SHI_VolumeWeight, decimal? SHI_LoadMeterWeight, decimal? SHI_ExtraDimension1Weight,
			decimal? SHI_ExtraDimension2Weight, decimal? SHI_ExtraDimension3Weight, decimal? SHI_ExtraDimension4Weight,
			decimal? SHI_ExtraDimension5Weight, decimal? SHI_PricingWeight, 

			decimal? SHI_TripCost, bool SHI_MainShipment, decimal? SHI_MainShipmentDeductionShare, string SHI_SubcontractorResource, 
			bool priceChanged, bool resourceChanged, bool routeChanged, bool lockedChanged, int EDT_Id, string SHI_Info)
		{
			// The four trailing flags PriceChanged, ResourceChanged, RouteChanged and
			// LockedChanged are control values for the procedure, not columns.
			// SHI_CustomerDistanceKM and SHI_CalculatedCustomerDistanceKM are sent under names
			// ending in Km. In this array each earliest/latest date sits next to its time.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_shipment",
				new object[] { 
					"OFF_Id", OFF_Id,
					"SHI_Id", SHI_Id,
					"SHI_DEL_Id", SHI_DEL_Id,
					"SHI_DEL_Id_Consignment", this.NullIfZeroOrEmpty(SHI_DEL_Id_Consignment),
					"SHI_SHI_Id_Shadow", this.NullIfZeroOrEmpty(SHI_SHI_Id_Shadow),
					"SHI_STS_Id", SHI_STS_Id,
					"SHI_STY_Id", SHI_STY_Id,
					"SHI_ADR_Id_From", this.NullIfZeroOrEmpty(SHI_ADR_Id_From),
					"SHI_ADR_Id_To", this.NullIfZeroOrEmpty(SHI_ADR_Id_To),
					"SHI_OFF_Id_Resource", this.NullIfZeroOrEmpty(SHI_OFF_Id_Resource),
					"SHI_EMP_Id", this.NullIfZeroOrEmpty(SHI_EMP_Id),
					"SHI_VHC_Id", this.NullIfZeroOrEmpty(SHI_VHC_Id),
					"SHI_VHC_Id_Trailer", this.NullIfZeroOrEmpty(SHI_VHC_Id_Trailer),
					"SHI_WSE_Id", this.NullIfZeroOrEmpty(SHI_WSE_Id),
					"SHI_SCO_Id", this.NullIfZeroOrEmpty(SHI_SCO_Id),
					"SHI_ROU_OFF_Id", this.NullIfZeroOrEmpty(SHI_ROU_OFF_Id),
					"SHI_ROU_Id", this.NullIfZeroOrEmpty(SHI_ROU_Id),
					"SHI_PST_Id_ResourcePricing", this.NullIfZeroOrEmpty(SHI_PST_Id_ResourcePricing),
					"SHI_REG_Id", this.NullIfZeroOrEmpty(SHI_REG_Id),
					"SHI_WCA_Id", this.NullIfZeroOrEmpty(SHI_WCA_Id),
					"SHI_TAX_Id", this.NullIfZeroOrEmpty(SHI_TAX_Id),
					"SHI_CUR_Id", this.NullIfZeroOrEmpty(SHI_CUR_Id),
					"SHI_TRA_Id", this.NullIfZeroOrEmpty(SHI_TRA_Id),
					"SHI_Locked", SHI_Locked,
					"SHI_Trashed", SHI_Trashed,
					"SHI_Problem", SHI_Problem,
					"SHI_ValidOrder", SHI_ValidOrder,
					"SHI_NotToBeCredited", SHI_NotToBeCredited,
					"SHI_NoFuelExtra", SHI_NoFuelExtra,
					"SHI_NoCurrencyExtra", SHI_NoCurrencyExtra,
					"SHI_DoNotAutoConsign", SHI_DoNotAutoConsign,
					"SHI_Order", SHI_Order,
					"SHI_ShipmentTypeIndex", SHI_ShipmentTypeIndex,
					"SHI_ManualPrice", SHI_ManualPrice,
					"SHI_SharingFactor", SHI_SharingFactor,
					"SHI_SharingFactorManualEdit", SHI_SharingFactorManualEdit,
					"SHI_CustomerManualPrice", SHI_CustomerManualPrice,
					"SHI_CancellationReduction", SHI_CancellationReduction,
					"SHI_ShipmentDate", this.NullIfZeroOrEmpty(SHI_ShipmentDate),
					"SHI_RouteDate", this.NullIfZeroOrEmpty(SHI_RouteDate),
					"SHI_EarliestPickupDate", this.NullIfZeroOrEmpty(SHI_EarliestPickupDate),
					"SHI_EarliestPickupTime", this.NullIfZeroOrEmpty(SHI_EarliestPickupTime),
					"SHI_LatestPickupDate", this.NullIfZeroOrEmpty(SHI_LatestPickupDate),
					"SHI_LatestPickupTime", this.NullIfZeroOrEmpty(SHI_LatestPickupTime),
					"SHI_EarliestDeliveryDate", this.NullIfZeroOrEmpty(SHI_EarliestDeliveryDate),
					"SHI_EarliestDeliveryTime", this.NullIfZeroOrEmpty(SHI_EarliestDeliveryTime),
					"SHI_LatestDeliveryDate", this.NullIfZeroOrEmpty(SHI_LatestDeliveryDate),
					"SHI_LatestDeliveryTime", this.NullIfZeroOrEmpty(SHI_LatestDeliveryTime),
					"SHI_LogPickupTime", this.NullIfZeroOrEmpty(SHI_LogPickupTime),
					"SHI_LogDeliveryTime", this.NullIfZeroOrEmpty(SHI_LogDeliveryTime),
					"SHI_EarliestPickupDateManualEdit", SHI_EarliestPickupDateManualEdit,
					"SHI_LatestPickupDateManualEdit", SHI_LatestPickupDateManualEdit,
					"SHI_EarliestDeliveryDateManualEdit", SHI_EarliestDeliveryDateManualEdit,
					"SHI_LatestDeliveryDateManualEdit", SHI_LatestDeliveryDateManualEdit,
					"SHI_EarliestPickupTimeManualEdit", SHI_EarliestPickupTimeManualEdit,
					"SHI_LatestPickupTimeManualEdit", SHI_LatestPickupTimeManualEdit,
					"SHI_EarliestDeliveryTimeManualEdit", SHI_EarliestDeliveryTimeManualEdit,
					"SHI_LatestDeliveryTimeManualEdit", SHI_LatestDeliveryTimeManualEdit,
					"SHI_TimeMinutes", SHI_TimeMinutes,
					"SHI_CustomerTimeMinutes", SHI_CustomerTimeMinutes,
					"SHI_CalculatedTimeMinutes", SHI_CalculatedTimeMinutes,
					"SHI_CalculatedCustomerTimeMinutes", SHI_CalculatedCustomerTimeMinutes,
					"SHI_DistanceKm", SHI_DistanceKm,
					"SHI_CalculatedDistanceKm", SHI_CalculatedDistanceKm,
					"SHI_CustomerDistanceKm", SHI_CustomerDistanceKM,
					"SHI_CalculatedCustomerDistanceKm", SHI_CalculatedCustomerDistanceKM,
					"SHI_OdometerStart", SHI_OdometerStart,
					"SHI_OdometerEnd", SHI_OdometerEnd,
					"SHI_FuelUsageStart", SHI_FuelUsageStart,
					"SHI_FuelUsageEnd", SHI_FuelUsageEnd,
					"SHI_AreaWeight", SHI_AreaWeight,
					"SHI_VolumeWeight", SHI_VolumeWeight,
					"SHI_LoadMeterWeight", SHI_LoadMeterWeight,
					"SHI_ExtraDimension1Weight", SHI_ExtraDimension1Weight,
					"SHI_ExtraDimension2Weight", SHI_ExtraDimension2Weight,
					"SHI_ExtraDimension3Weight", SHI_ExtraDimension3Weight,
					"SHI_ExtraDimension4Weight", SHI_ExtraDimension4Weight,
					"SHI_ExtraDimension5Weight", SHI_ExtraDimension5Weight,
					"SHI_PricingWeight", SHI_PricingWeight,
					"SHI_TripCost", SHI_TripCost,
					"SHI_MainShipment", SHI_MainShipment,
					"SHI_MainShipmentDeductionShare", SHI_MainShipmentDeductionShare,
					"SHI_SubcontractorResource", SHI_SubcontractorResource,
					"SHI_Info", SHI_Info,
					"PriceChanged", priceChanged,
					"ResourceChanged", resourceChanged,
					"RouteChanged", routeChanged,
					"LockedChanged", lockedChanged,
					"EDT_Id",EDT_Id
				});
		}

		/// <summary>
		/// Saves a notification request and returns the DataSet. NOR_STS_Id is nullable and sent as
		/// is. NOR_NOP_Id and the freight-bill and package-label report ids pass through
		/// NullIfZeroOrEmpty, while NOR_DEL_Id and NOR_NOT_Id are sent unchanged. A null
		/// NOR_Notified stays null.
		/// </summary>
		public DataSet SaveNotificationRequest(int OFF_Id, int NOR_Id, int NOR_DEL_Id, int? NOR_STS_Id, int NOR_NOT_Id, int NOR_NOP_Id, int NOR_REP_Id_FreightBill, int NOR_REP_Id_PackageLabel,
			string NOR_Address, bool NOR_ManualAddress, bool NOR_IsPOD, bool NOR_IsVehicleScan, bool NOR_IsQuerySet, bool NOR_IsAutoCustomerQueryNotification, bool NOR_AttachFreightBill, 
			bool NOR_AttachPackageLabels, bool NOR_CopiedFromConsolidationChild, DateTime? NOR_Notified)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_notification_request", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"NOR_Id", NOR_Id,
					"NOR_DEL_Id", NOR_DEL_Id,
					"NOR_STS_Id", NOR_STS_Id,
					"NOR_NOT_Id", NOR_NOT_Id,
					"NOR_NOP_Id", this.NullIfZeroOrEmpty(NOR_NOP_Id),
					"NOR_REP_Id_FreightBill", this.NullIfZeroOrEmpty(NOR_REP_Id_FreightBill),
					"NOR_REP_Id_PackageLabel", this.NullIfZeroOrEmpty(NOR_REP_Id_PackageLabel),
					"NOR_Address", NOR_Address,
					"NOR_ManualAddress", NOR_ManualAddress,
					"NOR_IsPOD", NOR_IsPOD,
					"NOR_IsVehicleScan", NOR_IsVehicleScan,
					"NOR_IsQuerySet", NOR_IsQuerySet,
					"NOR_IsAutoCustomerQueryNotification", NOR_IsAutoCustomerQueryNotification,
					"NOR_AttachFreightBill", NOR_AttachFreightBill,
					"NOR_AttachPackageLabels", NOR_AttachPackageLabels,
					"NOR_CopiedFromConsolidationChild", NOR_CopiedFromConsolidationChild,
					"NOR_Notified", NOR_Notified
				});
		}

		/// <summary>
		/// Saves an attachment and returns the scalar as an int. Only DEA_DEL_Id passes through
		/// NullIfZeroOrEmpty. The binary content goes under DEA_AttachmentData=image and the text
		/// content under DEA_TextData=Text, so one call can carry both. DAV_FreightBill travels
		/// with it unchanged.
		/// </summary>
		public int SaveAttachment(int OFF_Id, int DEA_Id, int DEA_DEL_Id, int DEA_FSF_Id, int DEA_FFT_Id, string DEA_Filename, string DEA_Fileextension, string DEA_Comment, byte[] DEA_AttachmentData, string DEA_TextData, bool DEA_NoExport, string DAV_FreightBill)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_save_attachment", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEA_Id", DEA_Id,
					"DEA_DEL_Id", this.NullIfZeroOrEmpty(DEA_DEL_Id),
					"DEA_FSF_Id", DEA_FSF_Id,
					"DEA_FFT_Id", DEA_FFT_Id,
					"DEA_Comment", DEA_Comment,
					"DEA_Fileextension", DEA_Fileextension,
					"DEA_Filename", DEA_Filename,
					"DEA_AttachmentData=image", DEA_AttachmentData,
					"DEA_TextData=Text", DEA_TextData,
					"DEA_NoExport", DEA_NoExport,
					"DAV_FreightBill", DAV_FreightBill
				}));
		}

		/// <summary>
		/// Saves a package/POD link and returns the DataSet. Only PPD_PSC_Id passes through
		/// NullIfZeroOrEmpty; the package and POD ids are required as given.
		/// </summary>
		public DataSet SavePackagePOD(int OFF_Id, int PPD_Id, int PPD_PAC_Id, int PPD_POD_Id, int PPD_PSC_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_package_pod", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PPD_Id", PPD_Id,
					"PPD_PAC_Id", PPD_PAC_Id,
					"PPD_POD_Id", PPD_POD_Id,
					"PPD_PSC_Id", this.NullIfZeroOrEmpty(PPD_PSC_Id)
				});
		}

		/// <summary>
		/// Saves a POD for an unknown package. Unlike SaveProofOfDelivery, POD_Time here is a plain
		/// DateTime and the strings skip CheckForNullString. The coordinates go under the bare
		/// names Latitude and Longitude, and POO_Id, POT_Id and POT_Id_Sub use unprefixed names.
		/// </summary>
		public DataSet SaveUnknownPackagePOD(int OFF_Id, int UPP_Id, int POO_Id,int POT_Id, int POT_Id_Sub, DateTime POD_Date, DateTime POD_Time, string POD_Name, string POD_Descr, string POD_Comment ,string POD_Signature,decimal Latitude,decimal Longitude)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_unknown_package_pod", 
				new object[] {
					"OFF_Id", OFF_Id,
					"UPP_Id", UPP_Id,
					"POO_Id",POO_Id,
					"POT_Id",POT_Id,
					"POT_Id_Sub",POT_Id_Sub,
					"POD_Date",POD_Date,
					"POD_Time",POD_Time,
					"POD_Name", POD_Name,
					"POD_Descr", POD_Descr,
					"POD_Comment", POD_Comment,
					"POD_Signature", POD_Signature,
					"Latitude", Latitude,
					"Longitude", Longitude
				});
		}

		/// <summary>
		/// Saves a link between a dangerous-goods row and a package, all ids unchanged.
		/// DeleteDangerousGoodsPackage removes it by DGP_Id.
		/// </summary>
		public DataSet SaveDangerousGoodsPackage(int OFF_Id, int DGP_Id, int DGP_DGO_Id, int DGP_PAC_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_dangerous_goods_package", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DGP_Id", DGP_Id,
					"DGP_DGO_Id", DGP_DGO_Id,
					"DGP_PAC_Id", DGP_PAC_Id
				});
		}

		// SPECIALISED UPDATE METHODS

		public bool UpdateDelivery(int OFF_Id, int DEL_Id, int USR_Id, int DEL_TRA_Id, int DEL_TFR_Id, string DEL_ProjectNumber, 
			string DEL_GoodsType, string DEL_Text, string DEL_ExtraText, string DEL_SenderInstruction, string DEL_ExternalMessage, 
			string DEL_FreightBill, string DEL_SenderReference, string DEL_ReceiverReference, string DEL_ExtraId1, string DEL_ExtraId2, string DEL_ExtraId3, 
			string DEL_ExtraId4, string DEL_ExtraId5, bool DEL_ValidOrder, bool DEL_ReadyForInvoicing, bool DEL_NotToBeCredited, 
			bool DEL_ExcludeFromTimeFailure, bool DEL_HideUntilScanned, string DEL_TimeFailureComment)
		{
			// Partial update of an order through k2_ods_update_delivery, as opposed to
			// SaveDelivery's full row. It covers text, reference, extra-id and a few flag fields
			// plus the time-failure comment. DEL_TRA_Id and DEL_TFR_Id are sent unchanged, and
			// USR_Id is included. Returns ExecuteNonQuery's bool.
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_delivery", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"USR_Id", USR_Id,
					"DEL_TRA_Id", DEL_TRA_Id,
					"DEL_TFR_Id", DEL_TFR_Id,
					"DEL_ProjectNumber", DEL_ProjectNumber,
					"DEL_GoodsType",DEL_GoodsType,
					"DEL_Text", DEL_Text,
					"DEL_ExtraText", DEL_ExtraText,
					"DEL_SenderInstruction", DEL_SenderInstruction,
					"DEL_ExternalMessage", DEL_ExternalMessage,
					"DEL_FreightBill", DEL_FreightBill,
					"DEL_SenderReference", DEL_SenderReference,
					"DEL_ReceiverReference", DEL_ReceiverReference,
					"DEL_ExtraId1", DEL_ExtraId1,
					"DEL_ExtraId2", DEL_ExtraId2,
					"DEL_ExtraId3", DEL_ExtraId3,
					"DEL_ExtraId4", DEL_ExtraId4,
					"DEL_ExtraId5", DEL_ExtraId5,
					"DEL_ValidOrder", DEL_ValidOrder,
					"DEL_ReadyForInvoicing", DEL_ReadyForInvoicing,
					"DEL_NotToBeCredited", DEL_NotToBeCredited,
					"DEL_ExcludeFromTimeFailure", DEL_ExcludeFromTimeFailure,
					"DEL_HideUntilScanned", DEL_HideUntilScanned,
					"DEL_TimeFailureComment", DEL_TimeFailureComment
				});
		}

		/// <summary>
		/// Partial update of a shipment. Unlike SaveShipment, the consignment, resource, employee,
		/// vehicle, WSE, SCO and pricing ids are sent unchanged, so a 0 resource id arrives as 0
		/// here but after NullIfZeroOrEmpty there. Only SHI_ShipmentDate passes through that
		/// helper. SHI_SharingFactor is a plain decimal here, so it cannot be sent as null.
		/// </summary>
		public bool UpdateShipment(int OFF_Id, int SHI_Id, int USR_Id, int SHI_DEL_Id_Consignment, int SHI_OFF_Id_Resource, int SHI_EMP_Id,
			int SHI_VHC_Id, int SHI_WSE_Id, int SHI_SCO_Id, int SHI_PST_Id_ResourcePricing, decimal? SHI_ManualPrice, decimal SHI_SharingFactor, bool SHI_SharingFactorManualEdit,
			bool SHI_ValidOrder, bool SHI_NotToBeCredited, bool SHI_NoFuelExtra, bool SHI_NoCurrencyExtra, bool SHI_DoNotAutoConsign, 
			bool SHI_MainShipment, decimal? SHI_MainShipmentDeductionShare, DateTime? SHI_ShipmentDate)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_shipment", 
				new object[] {
					"OFF_Id", OFF_Id,
					"SHI_Id", SHI_Id,
					"USR_Id", USR_Id,
					"SHI_DEL_Id_Consignment", SHI_DEL_Id_Consignment,
					"SHI_OFF_Id_Resource", SHI_OFF_Id_Resource,
					"SHI_EMP_Id", SHI_EMP_Id,
					"SHI_VHC_Id", SHI_VHC_Id,
					"SHI_WSE_Id", SHI_WSE_Id,
					"SHI_SCO_Id", SHI_SCO_Id,
					"SHI_PST_Id_ResourcePricing", SHI_PST_Id_ResourcePricing,
					"SHI_ManualPrice", SHI_ManualPrice,
					"SHI_SharingFactor", SHI_SharingFactor,
					"SHI_SharingFactorManualEdit", SHI_SharingFactorManualEdit,
					"SHI_ValidOrder", SHI_ValidOrder,
					"SHI_NotToBeCredited", SHI_NotToBeCredited,
					"SHI_NoFuelExtra",SHI_NoFuelExtra,
					"SHI_NoCurrencyExtra",SHI_NoCurrencyExtra,
					"SHI_DoNotAutoConsign", SHI_DoNotAutoConsign, 
					"SHI_MainShipment", SHI_MainShipment, 
					"SHI_MainShipmentDeductionShare", SHI_MainShipmentDeductionShare,
					"SHI_ShipmentDate", this.NullIfZeroOrEmpty(SHI_ShipmentDate)
				});
		}

		/// <summary>
		/// Passes one creditConsignment bool for a DEL_Id to
		/// k2_ods_update_crediting_consignment_children and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool UpdateCreditingConsignmentChildren(int OFF_Id, int DEL_Id, bool creditConsignment)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_crediting_consignment_children",
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"CreditConsignment", creditConsignment
				});
		}

		/// <summary>
		/// Updates only the resource assignment, credit part and the two manual-edit flags of an
		/// existing crediting unit. The type, source links and Active flag that
		/// SaveResourceCreditingUnit sends are left out.
		/// </summary>
		public bool UpdateResourceCreditingUnit(int OFF_Id, int RCU_Id, int RCU_RCS_Id, int RCU_OFF_Id_Resource, int RCU_EMP_Id, int RCU_SCO_Id, int RCU_VHC_Id, int RCU_WSE_Id, 
			decimal RCU_CreditPart, bool RCU_ManualEditResource, bool RCU_ManualEditCreditPart)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_resource_crediting_unit", 
				new object[] {
					"OFF_Id", OFF_Id,
					"RCU_Id", RCU_Id,
					"RCU_RCS_Id", RCU_RCS_Id,
					"RCU_OFF_Id_Resource", RCU_OFF_Id_Resource,
					"RCU_EMP_Id", RCU_EMP_Id,
					"RCU_SCO_Id", RCU_SCO_Id,
					"RCU_VHC_Id", RCU_VHC_Id,
					"RCU_WSE_Id", RCU_WSE_Id,
					"RCU_CreditPart", RCU_CreditPart,
					"RCU_ManualEditResource", RCU_ManualEditResource,
					"RCU_ManualEditCreditPart", RCU_ManualEditCreditPart
				});
		}

		/// <summary>
		/// Sets SHI_ExternalId for a single shipment. The method name says external id, but the key
		/// is SHI_Id, not a DEL_Id.
		/// </summary>
		public bool UpdateExternalId(int OFF_Id, int SHI_Id, string SHI_ExternalId)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_external_id", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"SHI_Id", SHI_Id,
					"SHI_ExternalId", SHI_ExternalId
				});
		}

		/// <summary>
		/// Writes only DEL_ExtraText for one order, the same field UpdateDelivery also sends among
		/// many others.
		/// </summary>
		public bool UpdateInternalExtraMessage(int OFF_Id, int DEL_Id, string DEL_ExtraText)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_internal_extra_message", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"DEL_Id", DEL_Id,
					"DEL_ExtraText", DEL_ExtraText
				});
		}

		/// <summary>
		/// Writes only SHI_SubcontractorResource for one shipment, a string that SaveShipment also
		/// sends in full saves.
		/// </summary>
		public bool UpdateSubcontractorResource(int OFF_Id, int SHI_Id, string SHI_SubcontractorResource)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_subcontractor_resource", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"SHI_Id", SHI_Id,
					"SHI_SubcontractorResource", SHI_SubcontractorResource
				});
		}
		
		/// <summary>
		/// Sends both the previous and the current SCO id for a shipment together with USR_Id, so
		/// the procedure gets the before and after values in one call.
		/// </summary>
		public bool UpdateShipmentResourceSync(int OFF_Id, int SHI_Id, int SCO_Id_Previous, int SCO_Id_Current, int USR_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_shipment_resource_sync", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"SHI_Id", SHI_Id,
					"SCO_Id_Previous", SCO_Id_Previous,
					"SCO_Id_Current", SCO_Id_Current,
					"USR_Id", USR_Id
				});
		}

		// SPECIALISED DELETE METHODS

		public bool DeleteDeliveryOption(int OFF_Id, int DDO_Id)
		{
			// Removes one delivery option by DDO_Id. DeleteDeliveryOptions below takes a DEL_Id
			// instead and targets all options of that order.
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_option", 
				new object[] {
				 "OFF_Id", OFF_Id, 
				 "DDO_Id", DDO_Id
				});
		}
		
		/// <summary>
		/// Order-wide counterpart of DeleteDeliveryOption keyed by DEL_Id.
		/// </summary>
		public bool DeleteDeliveryOptions(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_options", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"DEL_Id", DEL_Id
				});
		}
		
		/// <summary>
		/// Removes a row saved by SaveShipmenExtraResource.
		/// </summary>
		public bool DeleteShipmentExtraResource(int OFF_Id, int SER_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_shipment_extra_resource",
				new object[] { 
					"OFF_Id", OFF_Id,
					"SER_Id", SER_Id
				});
		}
		
		/// <summary>
		/// Removes a delivery correction by DCO_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeleteDeliveryCorrection(int OFF_Id, int DCO_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_correction", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DCO_Id", DCO_Id
				});
		}
		
		/// <summary>
		/// Removes a damage row by DAM_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeleteDamage(int OFF_Id, int DAM_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_damage", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DAM_Id", DAM_Id
				});
		}

		/// <summary>
		/// Removes a trip by TRI_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeleteTrip(int OFF_Id, int TRI_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_trip", 
				new object[] {
					"OFF_Id", OFF_Id,
					"TRI_Id", TRI_Id
				});
		}

		/// <summary>
		/// Unlike the other deletes, this one sends a PermanentDelete flag, so the procedure is
		/// told whether the attachment should be removed permanently.
		/// </summary>
		public bool DeleteAttachment(int OFF_Id, int DEA_Id, bool PermanentDelete)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_attachment", new object [] {
				"OFF_Id", OFF_Id,
				"DEA_Id", DEA_Id,
				"PermanentDelete", PermanentDelete
			});
		}

		/// <summary>
		/// Removes a capacity row saved by SaveDeliveryCapacity.
		/// </summary>
		public bool DeleteDeliveryCapacity(int OFF_Id, int DCA_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_capacity", new object[] {
				"OFF_Id", OFF_Id,
				"DCA_Id", DCA_Id
			});
		}

		/// <summary>
		/// Removes a product row saved by SaveDeliveryProduct.
		/// </summary>
		public bool DeleteDeliveryProduct(int OFF_Id, int DPR_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_product", new object[] {
				"OFF_Id", OFF_Id,
				"DPR_Id", DPR_Id
			});
		}

		/// <summary>
		/// Removes a balance row saved by SaveDeliveryLooseItemBalance.
		/// </summary>
		public bool DeleteDeliveryLooseItemBalance(int OFF_Id, int DLB_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_loose_item_balance", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DLB_Id", DLB_Id
				});
		}

		/// <summary>
		/// Removes one package by PAC_Id. DeleteDeliveryPackages below takes a DEL_Id instead and
		/// targets all packages of that order.
		/// </summary>
		public bool DeletePackage(int OFF_Id, int PAC_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_package", new object[] { 
				"OFF_Id", OFF_Id,
				"PAC_Id", PAC_Id
			});
		}

		/// <summary>
		/// Order-wide counterpart of DeletePackage keyed by DEL_Id.
		/// </summary>
		public bool DeleteDeliveryPackages(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_packages", new object[] { 
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
		}

		/// <summary>
		/// Removes a POD by POD_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeletePod(int OFF_Id, int POD_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_pod", new object[] { 
				"OFF_Id", OFF_Id,
				"POD_Id", POD_Id
			});
		}

		/// <summary>
		/// Removes a link saved by SavePackagePOD.
		/// </summary>
		public bool DeletePackagePOD(int OFF_Id, int PPD_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_package_pod", new object[] { 
				"OFF_Id", OFF_Id,
				"PPD_Id", PPD_Id
			});
		}

		/// <summary>
		/// Removes a dangerous-goods row by DGO_Id. Package links to it are removed separately by
		/// DeleteDangerousGoodsPackage.
		/// </summary>
		public bool DeleteDangerousGoods(int OFF_Id, int DGO_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_dangerous_goods", new object [] {
				"OFF_Id", OFF_Id,
				"DGO_Id", DGO_Id
			});
		}

		/// <summary>
		/// Removes a link saved by SaveDangerousGoodsPackage.
		/// </summary>
		public bool DeleteDangerousGoodsPackage(int OFF_Id, int DGP_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_dangerous_goods_package", new object[] {
				"OFF_Id", OFF_Id,
				"DGP_Id", DGP_Id
			});
		}

		/// <summary>
		/// Removes a row saved by SavePackageWeightCorrection.
		/// </summary>
		public bool DeletePackageWeightCorrection(int OFF_Id, int PWC_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_package_weight_correction",
				new object[] { 
					"OFF_Id", OFF_Id,
					"PWC_Id", PWC_Id
				});
		}

		/// <summary>
		/// Removes a package scan by PSC_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeletePackageScan(int OFF_Id, int PSC_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_package_scan",
				new object[] {
					"OFF_Id", OFF_Id,
					"PSC_Id", PSC_Id
				});
		}
		
		/// <summary>
		/// Removes a freight-bill scan by FBS_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeleteFreightBillScan(int OFF_Id, int FBS_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_freightbill_scan",
				new object[] {
					"OFF_Id", OFF_Id,
					"FBS_Id", FBS_Id
				});
		}

		/// <summary>
		/// Unlike the non-query deletes, this one reads a scalar. It turns the scalar into an int
		/// with Util.CheckForNullInteger and reports success only when that int is above 0. A
		/// scalar of 1 gives true, while 0 or -1 gives false. The next four deletes follow the same
		/// pattern.
		/// </summary>
		public bool DeleteDeliveryAddService(int OFF_Id, int PAS_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_delete_delivery_add_service", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PAS_Id", PAS_Id
				})) > 0;
		}
		
		/// <summary>
		/// Scalar-based delete like DeleteDeliveryAddService: true only when the converted result
		/// is above 0.
		/// </summary>
		public bool DeleteResourceCreditingUnit(int OFF_Id, int RCU_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_delete_resource_crediting_unit", 
				new object[] {
					"OFF_Id", OFF_Id,
					"RCU_Id", RCU_Id
				})) > 0;
		}

		/// <summary>
		/// Scalar-based delete of an expense row; true only when the converted result is above 0.
		/// </summary>
		public bool DeleteDeliveryExpense(int OFF_Id, int PEX_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_delete_delivery_expense", new object[] {
				"OFF_Id", OFF_Id,
				"PEX_Id", PEX_Id
			})) > 0;
		}

		/// <summary>
		/// Scalar-based delete of a direct expense row; true only when the converted result is
		/// above 0.
		/// </summary>
		public bool DeleteDeliveryDirectExpense(int OFF_Id, int DEX_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_delete_delivery_direct_expense", new object[] {
				"OFF_Id", OFF_Id,
				"DEX_Id", DEX_Id
			})) > 0;
		}

		/// <summary>
		/// Scalar-based delete of a price item; true only when the converted result is above 0.
		/// </summary>
		public bool DeleteDeliveryPriceItem(int OFF_Id, int PIT_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_delete_delivery_price_item", new object[] {
				"OFF_Id", OFF_Id,
				"PIT_Id", PIT_Id
			})) > 0;
		}
		
		/// <summary>
		/// Removes a notification request by NOR_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeleteNotificationRequest(int OFF_Id, int NOR_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_notification_request", 
				new object[] {
					"OFF_Id", OFF_Id,
					"NOR_Id", NOR_Id
				});
		}
		
		/// <summary>
		/// Removes a row saved by SaveCorrectionCreditingUnit.
		/// </summary>
		public bool DeleteCorrectionCreditingUnit(int OFF_Id, int CCU_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_correction_crediting_unit", 
				new object[] {
					"OFF_Id", OFF_Id,
					"CCU_Id", CCU_Id
				});
		}

		/// <summary>
		/// Sends COI_DEL_Id alongside COI_Id, so the procedure receives both the item and its
		/// order.
		/// </summary>
		public bool DeleteContainerItem(int OFF_Id, int COI_Id, int COI_DEL_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_container_item", 
				new object[] {
					"OFF_Id", OFF_Id,
					"COI_Id", COI_Id,
					"COI_DEL_Id", COI_DEL_Id
				});
		}

		/// <summary>
		/// Removes a query reply by QUR_Id through k2_ods_delete_delivery_query_reply.
		/// </summary>
		public bool DeleteQueryReply(int OFF_Id, int QUR_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_delivery_query_reply", 
				new object[] {
					"OFF_Id", OFF_Id,
					"QUR_Id", QUR_Id
				});
		}

		/// <summary>
		/// Removes a lock by LOC_Id and returns ExecuteNonQuery's bool.
		/// </summary>
		public bool DeleteLock(int OFF_Id, int LOC_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_lock", new object[] { 
				"OFF_Id", OFF_Id,
				"LOC_Id", LOC_Id
			});

		}

		/// <summary>
		/// Returns the raw DataSet of credit notes for one shipment without loading it into model
		/// objects.
		/// </summary>
		public DataSet GetShipmentCreditNotes(int OFF_Id, int SHI_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_shipment_credit_notes", 
				new object[] {
					"OFF_Id", OFF_Id,
					"SHI_Id", SHI_Id
				});
		}

		/// <summary>
		/// Returns the raw DataSet of delivery logs for one order.
		/// </summary>
		public DataSet GetDeliveryLogs(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_delivery_logs", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id
				});
		}
		/// <summary>
		/// Returns the raw DataSet of package scans for one order.
		/// </summary>
		public DataSet GetOrderPackageScans(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_package_scans", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"DEL_Id", DEL_Id
				});
		}

		/// <summary>
		/// Unlike GetOrderPackageScans, this turns its result into a Delivery. The procedure's rows
		/// go through LoadDelivery, so only rows tagged by the Data column are kept. It returns
		/// null when no DELIVERY row comes back.
		/// </summary>
		public Delivery GetOrderFreightBillScans(int OFF_Id, int DEL_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_freightbill_scans",
				new object[] {
					"OFF_Id", OFF_Id, 
					"DEL_Id", DEL_Id
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// Finds the order owning a shipment and returns it as a Delivery through LoadDelivery, or
		/// null.
		/// </summary>
		public Delivery GetOrderByShipmentId(int OFF_Id, int SHI_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_by_shipment_id", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"SHI_Id", SHI_Id
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// Finds an order by trip id and returns the first Delivery that LoadDelivery assembles, or
		/// null.
		/// </summary>
		public Delivery GetOrderByTripId(int OFF_Id, int TRI_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_by_trip_id", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"TRI_Id", TRI_Id
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// Looks up an order by external id, sub-id and customer guid. The three optional arguments
		/// default to null and are sent as null when omitted, so callers can narrow the search only
		/// when they need to. Returns the first Delivery LoadDelivery assembles, or null.
		/// </summary>
		public Delivery GetOrderByExternalId(int OFF_Id, int EDT_Id, string DEL_ExternalId, string DEL_ExternalSubId, string CUS_Guid, 
			DateTime? FromOrderDate = null, int? EDT_DuplicateUpdateDays = null, int? EDT_AllowUpdateOfTrashedOrderSec = null)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_by_external_id", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"EDT_Id", EDT_Id,
					"DEL_ExternalId", DEL_ExternalId,
					"DEL_ExternalSubId", DEL_ExternalSubId,
					"CUS_Guid", CUS_Guid,
					"FromOrderDate", FromOrderDate,
					"EDT_DuplicateUpdateDays", EDT_DuplicateUpdateDays,
					"EDT_AllowUpdateOfTrashedOrderSec", EDT_AllowUpdateOfTrashedOrderSec
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// Returns only an int scalar, converted by Util.CheckForNullInteger, not a loaded
		/// Delivery.
		/// </summary>
		public int GetOrderByAttachmentGuid(int OFF_Id, string DEA_Guid)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_get_order_by_attachment_guid", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"DEA_Guid", DEA_Guid
				}));
		}

		/// <summary>
		/// Finds an order by a shipment's external id and returns it through LoadDelivery.
		/// </summary>
		public Delivery GetOrderByShipmentExternalId(int OFF_Id, string SHI_ExternalId)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_by_shipment_external_id", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"SHI_ExternalId", SHI_ExternalId
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// CUS_Id passes through NullIfZeroOrEmpty, so a customer id of 0 goes through that helper
		/// before the lookup. The duplicate-update window is sent as the nullable itself under the
		/// name EDT_DuplicateUpdatedays.
		/// </summary>
		public Delivery GetOrderByFreightBill(int OFF_Id, int CUS_Id, string DEL_FreightBill, int? EDT_DuplicateUpdateDays)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_by_freight_bill", 
				new object[] { 
					"OFF_Id", OFF_Id, 
					"CUS_Id", this.NullIfZeroOrEmpty(CUS_Id), 
					"DEL_FreightBill", DEL_FreightBill,
					"EDT_DuplicateUpdatedays", EDT_DuplicateUpdateDays
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// Sends only OFF_Id and PAC_PackageId to the procedure and returns the first Delivery
		/// LoadDelivery assembles, or null.
		/// </summary>
		public Delivery GetOrderByPackageId(int OFF_Id, string PAC_PackageId, int? EDT_DuplicateUpdateDays)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_by_package_id", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"PAC_PackageId", PAC_PackageId
				});
			return LoadDelivery(ds);
		}

		/// <summary>
		/// Returns the raw order DataSet. includeExtraData is forwarded as is, and Load calls this
		/// with true before passing the result to LoadDeliveries.
		/// </summary>
		public DataSet GetOrder(int OFF_Id, int DEL_Id, bool includeExtraData)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_order", 
				new object [] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"includeExtraData", includeExtraData
				});
		}

		/// <summary>
		/// Loads several orders in one round trip by sending their ids as a table-valued parameter,
		/// then builds Delivery objects with LoadDeliveries. A null ids list throws at ids.Count.
		/// </summary>
		public List<Delivery> GetOrders(int OFF_Id, List<OfficeIdAndId> ids, bool includeExtraData = false)
		{
			// An empty id list returns an empty list without calling the database. A non-empty
			// list can still yield null when LoadDeliveries finds nothing.
			if (ids.Count == 0)
			{
				return new List<Delivery>();
			}
			// Builds the two-column table the OfficeIdAndId table type is given. The second column
			// is named XXX_Id and receives each entry's Id. Each list entry becomes one row, in
			// list order, and duplicates are added as separate rows.
			var dt = new DataTable();
			dt.Columns.Add("OFF_Id", typeof(int));
			dt.Columns.Add("XXX_Id", typeof(int));
			foreach (var id in ids)
			{
				dt.Rows.Add(id.OFF_Id, id.Id);
			}
			// The result is keyed per OFF_Id/DEL_Id inside LoadDeliveries, so if the procedure
			// returns the same order twice, only one Delivery per key ends up in the list.
			return LoadDeliveries(this.ExecuteDataSet(OFF_Id, "k2_ods_get_orders", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"OfficeIdAndIds=tabletype:OfficeIdAndId", dt,
					"includeExtraData", includeExtraData
				}));
		}

		/// <summary>
		/// Returns every Delivery that LoadDeliveries builds from the invoice's result set, or null
		/// when the set is empty.
		/// </summary>
		public List<Delivery> GetInvoiceDeliveries(int OFF_Id, int INH_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_invoice_deliveries", 
				new object[] {
					"OFF_Id", OFF_Id,
					"INH_Id", INH_Id
				});
			return LoadDeliveries(ds);
		}

		/// <summary>
		/// Returns the sub-orders of a consolidation as a list built by LoadDeliveries.
		/// </summary>
		public List<Delivery> GetSubOrdersConsolidation(int OFF_Id, int DEL_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_suborders_consolidation", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
				});

			return LoadDeliveries(ds);
		}

		/// <summary>
		/// Reads Tables[0].Rows[0] directly, so the procedure must return at least one table with
		/// one row. An empty result throws IndexOutOfRangeException instead of returning null.
		/// </summary>
		public Address GetAddress(int OFF_Id, int ADR_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_address",
				new object[] { 
					"OFF_Id", OFF_Id, 
					"ADR_Id", ADR_Id
				});
			var mod = new Address();
			mod.Load(ds.Tables[0].Rows[0]);
			return mod;
		}

		/// <summary>
		/// Returns the spawn depth as an int scalar converted by Util.CheckForNullInteger.
		/// </summary>
		public int GetSpawnDepth(int OFF_Id, int DEL_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_get_spawn_depth", 
				new object[] {
					"OFF_Id", OFF_Id, 
					"DEL_Id", DEL_Id
				}));
		}

		/// <summary>
		/// Returns the raw DataSet of attachments for one order.
		/// </summary>
		public DataSet GetAttachmentsPerDelivery(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_attachments", new object[] { 
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
		}

		/// <summary>
		/// Returns the raw DataSet for a single attachment by DEA_Id.
		/// </summary>
		public DataSet GetAttachment(int OFF_Id, int DEA_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_attachment", new object[] { 
				"OFF_Id", OFF_Id, "DEA_Id", DEA_Id
			});
		}

		/// <summary>
		/// Returns the raw DataSet for a single damage row by DAM_Id.
		/// </summary>
		public DataSet GetDamage(int OFF_Id, int DAM_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_damage", new object[] { 
				"OFF_Id", OFF_Id, "DAM_Id", DAM_Id
			});
		}

		/// <summary>
		/// Returns the raw DataSet for one loose-item balance by DLB_Id.
		/// </summary>
		public DataSet GetDeliveryLooseItemBalance(int OFF_Id, int DLB_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_delivery_loose_item_balance", new object[] {
				"OFF_Id", OFF_Id,
				"DLB_Id", DLB_Id
			});
		}

		/// <summary>
		/// Like GetAddress, it loads the first row of the first table into a new PriceItem, so an
		/// empty result throws rather than returning null.
		/// </summary>
		public PriceItem GetPriceItem(int OFF_Id, int PIT_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_price_item", new object[] { 
				"OFF_Id", OFF_Id, 
				"PIT_Id", PIT_Id
			});
			var mod = new PriceItem();
			mod.Load(ds.Tables[0].Rows[0]);
			return mod;
		}

		/// <summary>
		/// Loads the first row of the first table into a new Package; an empty result throws in the
		/// same way as GetAddress.
		/// </summary>
		public Package GetPackage(int OFF_Id, int PAC_Id)
		{
			var ds = this.ExecuteDataSet(OFF_Id, "k2_ods_get_package", new object[] {
				"OFF_Id", OFF_Id, 
				"PAC_Id", PAC_Id
			});
			var mod = new Package();
			mod.Load(ds.Tables[0].Rows[0]);
			return mod;
		}

		/// <summary>
		/// Returns the raw DataSet of reports for a customer.
		/// </summary>
		public DataSet GetReports(int OFF_Id, int CUS_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_reports", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
		}

		/// <summary>
		/// Logs the current shipment and delivery status for the order's shipments. DDL_Id is
		/// nullable and sent as is, and callingSource is passed unchanged as DLO_CallingSource.
		/// </summary>
		public bool LogDelivery(int OFF_Id, int DEL_Id, int? DDL_Id, int USR_Id, bool DLO_OrderChanged, bool DLO_OrderViewed, string callingSource)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_dlo_log_current_shipment_and_delivery_status_for_all_shipments",
				new object[] {
					"OFF_Id", OFF_Id, 
					"DEL_Id", DEL_Id,
					"DDL_Id", DDL_Id,
					"USR_Id", USR_Id,
					"DLO_OrderChanged", DLO_OrderChanged,
					"DLO_OrderViewed", DLO_OrderViewed,
					"DLO_CallingSource", callingSource
				});
		}

		/// <summary>
		/// Logs the status for a single shipment. The caller's line number and member name are
		/// joined with a space into DLO_CallingSource, so 42 and SaveShipment give the string 42
		/// SaveShipment.
		/// </summary>
		public bool LogShipment(int OFF_Id, int SHI_Id, int USR_Id, bool DLO_OrderChanged, long callerLineNumber, string callerMemberName)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_dlo_log_current_shipment_and_delivery_status",
				new object[] {
					"OFF_Id", OFF_Id,
					"SHI_Id", SHI_Id,
					"USR_Id", USR_Id,
					"DLO_OrderChanged", DLO_OrderChanged,
					"DLO_CallingSource", callerLineNumber + " " + callerMemberName
				});
		}

		/// <summary>
		/// ExcludeDEL_Id is sent alongside DEL_Id, so the procedure can leave one order out of the
		/// collection-freight weight calculation.
		/// </summary>
		public DataSet CalcCollectionFreightWeights(int OFF_Id, int DEL_Id, int ExcludeDEL_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_del_calc_collection_freight_weights", new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id, "ExcludeDEL_Id", ExcludeDEL_Id });
		}

		/// <summary>
		/// Returns the raw consignment DataSet for a DEL_Id and CNT_Id pair.
		/// </summary>
		public DataSet GetConsignmentData(int OFF_Id, int DEL_Id, int CNT_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_del_get_consignment_data", new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id, "CNT_Id", CNT_Id });
		}

		/// <summary>
		/// Returns the raw DataSet of consignment PODs for a DEL_Id and CNT_Id pair.
		/// </summary>
		public DataSet GetConsignmentPODs(int OFF_Id, int DEL_Id, int CNT_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_del_get_consignment_pods", new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id, "CNT_Id", CNT_Id });
		}
		
		/// <summary>
		/// The DEL_Id argument is sent under the name DEL_Id_Consignment, so callers pass the
		/// consignment's own order id.
		/// </summary>
		public DataSet GetConsignmentChildrenPackages(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_del_get_consignment_children_packages", new object[] { "OFF_Id", OFF_Id, "DEL_Id_Consignment", DEL_Id });
		}

		/// <summary>
		/// PIT_Id passes through NullIfZeroOrEmpty here. UpdateResourceCreditingUnitPriceValidity
		/// below sends the same argument unchanged, so a 0 reaches the two procedures in different
		/// forms.
		/// </summary>
		public bool UpdateInvoiceValidity(int OFF_Id, int DEL_Id, int PIT_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_invoice_validity", new object[] { 
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"PIT_Id", this.NullIfZeroOrEmpty(PIT_Id)
			});
		}

		/// <summary>
		/// Sends DEL_Id and PIT_Id unchanged to the resource crediting price-validity procedure.
		/// </summary>
		public bool UpdateResourceCreditingUnitPriceValidity(int OFF_Id, int DEL_Id, int PIT_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_resource_crediting_unit_price_validity", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"PIT_Id", PIT_Id
				});
		}

		/// <summary>
		/// Forwards a set of Include flags, a Validated flag and a Response flag with EDT_Id and
		/// USR_Id, all unchanged. Each Include flag tells the procedure whether to include that
		/// part of the order.
		/// </summary>
		public bool UpdateShipmentSyncDel(int OFF_Id, int DEL_Id, bool Validated, bool IncludeServiceData, bool IncludeCustomer, bool IncludeCustomerReference, bool IncludeTimesAndStatusInfo,
			bool IncludeInfo, bool IncludeOrderData, bool IncludePricing, bool IncludeCashOnDelivery, bool IncludeShipment, bool IncludeNotificationRequest, bool IncludePackage, 
			bool IncludePackageScan, bool IncludeExtraGoodsData, bool IncludeProofOfDelivery,bool IncludeCollectionFreight, bool IncludeDocument, bool IncludeResource, bool IncludeDangerousGoods, bool Response,
			int EDT_Id, int USR_Id, string MessageType)
		{
			// MessageType is upper-cased with the current culture before sending, so abc and ABC
			// reach the procedure the same. A null MessageType throws NullReferenceException.
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_shipment_sync",
				new object[] { 
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"Validated", Validated,
					"IncludeServiceData", IncludeServiceData,
					"IncludeCustomer", IncludeCustomer,
					"IncludeCustomerReference", IncludeCustomerReference,
					"IncludeTimesAndStatusInfo", IncludeTimesAndStatusInfo,
					"IncludeInfo", IncludeInfo,
					"IncludeOrderData", IncludeOrderData,
					"IncludePricing", IncludePricing,
					"IncludeCashOnDelivery", IncludeCashOnDelivery,
					"IncludeShipment", IncludeShipment,
					"IncludeNotificationRequest", IncludeNotificationRequest,
					"IncludePackage", IncludePackage,
					"IncludePackageScan", IncludePackageScan,
					"IncludeExtraGoodsData", IncludeExtraGoodsData,
					"IncludeProofOfDelivery", IncludeProofOfDelivery,
					"IncludeCollectionFreight", IncludeCollectionFreight,
					"IncludeDocument", IncludeDocument,
					"IncludeResource", IncludeResource,
					"IncludeDangerousGoods", IncludeDangerousGoods,
					"Response", Response,
					"EDT_Id",EDT_Id,
					"USR_Id", USR_Id,
					"MessageType",MessageType.ToUpper()
				});
		}

		/// <summary>
		/// Ties an address to an order by sending ADR_Id and DEL_Id together to
		/// k2_ods_set_address_delivery.
		/// </summary>
		public bool SetAddressDelivery(int OFF_Id, int ADR_Id, int DEL_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_set_address_delivery", 
				new object[] { 
						 "OFF_Id", OFF_Id,
						 "ADR_Id", ADR_Id,
						 "DEL_Id", DEL_Id
				});
		}

		/// <summary>
		/// Returns the raw DataSet of resource crediting candidates for a PST_Id.
		/// </summary>
		public DataSet GetResourceCreditingCandidates(int OFF_Id, int PST_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_resource_crediting_candidates", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
		}

		/// <summary>
		/// Returns the raw DataSet of calculation unit ids for a PCC_Id.
		/// </summary>
		public DataSet GetPriceCollectionCalculationUnitIds(int OFF_Id, int PCC_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_price_collection_calculation_unit_ids", new object[] { 
				"OFF_Id", OFF_Id,
				"PCC_Id", PCC_Id
			});
		}

		/// <summary>
		/// Saves a price row through k2_pr_save_new_price and returns the scalar as an int. It
		/// carries three parallel sets of amounts, for the price list, the standard and the
		/// customer, each with its own currency id.
		/// </summary>
		public int SavePrice(int OFF_Id, int PRI_Id, PTY_PriceType PRI_PTY_Id, int PRI_PLI_Id, int PRI_DEL_Id, int PRI_ADR_Id, int PRI_HUB_Id, int PRI_SHI_Id, int PRI_PAS_Id, int PRI_PEX_Id, int PRI_DEX_Id, 
			int PRI_PIT_Id, int PRI_DPR_Id, int PRI_DCO_Id, int PRI_RPU_Id, int PRI_RCU_Id, int PRI_PCC_Id, PMO_PriceMode PRI_PMO_Id, PPT_PricePriceType PRI_PPT_Id, int PRI_USR_Id, 
			int PRI_CUR_Id_Pricelist, int PRI_CUR_Id_Standard, int PRI_CUR_Id_Customer, int PRI_TAX_Id, RPC_ResourcePriceCopyMode PRI_RPC_Id, string PRI_UnitName, 
			decimal? PRI_UnitQuantity, decimal PRI_PFactorOffTime, decimal PRI_FuelExtraRate, decimal PRI_CurrencyExtraRate, decimal PRI_TaxRate,
			decimal? PRI_UnitPrice_Pricelist, decimal PRI_Price_Pricelist, decimal PRI_Tax_Pricelist, decimal PRI_Charity_Pricelist, decimal PRI_KickBack_Pricelist, decimal PRI_Discount_Pricelist, 
			decimal? PRI_UnitPriceResource_Pricelist, decimal PRI_ResourceValue_Pricelist,
			decimal? PRI_UnitPrice_Standard, decimal PRI_Price_Standard, decimal PRI_Tax_Standard, decimal PRI_Charity_Standard, decimal PRI_KickBack_Standard, decimal PRI_Discount_Standard, 
			decimal? PRI_UnitPriceResource_Standard, decimal PRI_ResourceValue_Standard,
			decimal? PRI_UnitPrice_Customer, decimal PRI_Price_Customer, decimal PRI_Tax_Customer, decimal PRI_Charity_Customer, decimal PRI_KickBack_Customer, decimal PRI_Discount_Customer,
			decimal? PRI_UnitPriceResource_Customer, decimal PRI_ResourceValue_Customer, DateTime PRI_CurrencyDate, bool PRI_NoFuelExtra, bool PRI_NoCurrencyExtra)
		{
			// The four enums are cast to int explicitly before sending. The optional source ids
			// from ADR through PCC, PRI_USR_Id and the PRI_UnitName string pass through
			// NullIfZeroOrEmpty. PRI_PLI_Id, PRI_DEL_Id, the three currency ids and PRI_TAX_Id are
			// sent unchanged.
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_pr_save_new_price", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PRI_Id", PRI_Id,
					"PRI_PTY_Id", (int)PRI_PTY_Id,
					"PRI_PLI_Id", PRI_PLI_Id,
					"PRI_DEL_Id", PRI_DEL_Id,
					"PRI_ADR_Id", this.NullIfZeroOrEmpty(PRI_ADR_Id),
					"PRI_HUB_Id", this.NullIfZeroOrEmpty(PRI_HUB_Id),
					"PRI_SHI_Id", this.NullIfZeroOrEmpty(PRI_SHI_Id),
					"PRI_PAS_Id", this.NullIfZeroOrEmpty(PRI_PAS_Id),
					"PRI_PEX_Id", this.NullIfZeroOrEmpty(PRI_PEX_Id),
					"PRI_DEX_Id", this.NullIfZeroOrEmpty(PRI_DEX_Id),
					"PRI_PIT_Id", this.NullIfZeroOrEmpty(PRI_PIT_Id),
					"PRI_DPR_Id", this.NullIfZeroOrEmpty(PRI_DPR_Id),
					"PRI_DCO_Id", this.NullIfZeroOrEmpty(PRI_DCO_Id),
					"PRI_RPU_Id", this.NullIfZeroOrEmpty(PRI_RPU_Id),
					"PRI_RCU_Id", this.NullIfZeroOrEmpty(PRI_RCU_Id),
					"PRI_PCC_Id", this.NullIfZeroOrEmpty(PRI_PCC_Id),
					"PRI_PMO_Id",(int)PRI_PMO_Id,
					"PRI_PPT_Id", (int)PRI_PPT_Id,
					"PRI_USR_Id", this.NullIfZeroOrEmpty(PRI_USR_Id),
					"PRI_CUR_Id_Pricelist", PRI_CUR_Id_Pricelist,
					"PRI_CUR_Id_Standard", PRI_CUR_Id_Standard,
					"PRI_CUR_Id_Customer", PRI_CUR_Id_Customer,
					"PRI_TAX_Id", PRI_TAX_Id,
					"PRI_RPC_Id", ((int)PRI_RPC_Id),
					"PRI_UnitName", this.NullIfZeroOrEmpty(PRI_UnitName),
					"PRI_UnitQuantity", PRI_UnitQuantity,
					"PRI_PFactorOffTime", PRI_PFactorOffTime,
					"PRI_FuelExtraRate", PRI_FuelExtraRate,
					"PRI_CurrencyExtraRate", PRI_CurrencyExtraRate,
					"PRI_TaxRate", PRI_TaxRate,
					"PRI_UnitPrice_Pricelist", PRI_UnitPrice_Pricelist,
					"PRI_Price_Pricelist", PRI_Price_Pricelist,
					"PRI_Tax_Pricelist", PRI_Tax_Pricelist,
					"PRI_Charity_Pricelist", PRI_Charity_Pricelist,
					"PRI_KickBack_Pricelist", PRI_KickBack_Pricelist,
					"PRI_Discount_Pricelist", PRI_Discount_Pricelist,
					"PRI_UnitPriceResource_Pricelist", PRI_UnitPriceResource_Pricelist,
					"PRI_ResourceValue_Pricelist", PRI_ResourceValue_Pricelist,
					"PRI_UnitPrice_Standard", PRI_UnitPrice_Standard,
					"PRI_Price_Standard", PRI_Price_Standard,
					"PRI_Tax_Standard", PRI_Tax_Standard,
					"PRI_Charity_Standard", PRI_Charity_Standard,
					"PRI_KickBack_Standard", PRI_KickBack_Standard,
					"PRI_Discount_Standard", PRI_Discount_Standard,
					"PRI_UnitPriceResource_Standard", PRI_UnitPriceResource_Standard,
					"PRI_ResourceValue_Standard", PRI_ResourceValue_Standard,
					"PRI_UnitPrice_Customer", PRI_UnitPrice_Customer,
					"PRI_Price_Customer", PRI_Price_Customer,
					"PRI_Tax_Customer", PRI_Tax_Customer,
					"PRI_Charity_Customer", PRI_Charity_Customer,
					"PRI_KickBack_Customer", PRI_KickBack_Customer,
					"PRI_Discount_Customer", PRI_Discount_Customer,
					"PRI_UnitPriceResource_Customer", PRI_UnitPriceResource_Customer,
					"PRI_ResourceValue_Customer", PRI_ResourceValue_Customer,
					"PRI_CurrencyDate", PRI_CurrencyDate,
					"PRI_NoFuelExtra", PRI_NoFuelExtra,
					"PRI_NoCurrencyExtra", PRI_NoCurrencyExtra
				}));
		}

		/// <summary>
		/// Changes only the RPC value of an existing price. Here PRI_RPC_Id is a plain int, while
		/// SavePrice takes it as an enum and casts it.
		/// </summary>
		public int UpdatePrice(int OFF_Id, int PRI_Id, int PRI_RPC_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_pr_update_price", 
				new object[] {
					"OFF_Id", OFF_Id,
					"PRI_Id", PRI_Id,
					"PRI_RPC_Id",PRI_RPC_Id
				}));
		}

		/// <summary>
		/// Archives the prices of an order through k2_pr_archive_prices. DEL_Id is the only
		/// argument that is checked; the PAS, PEX, DEX, PIT and DCO ids are sent unchanged even
		/// when 0.
		/// </summary>
		public bool ArchivePrices(int OFF_Id, int DEL_Id, int PAS_Id, int PEX_Id, int DEX_Id, int PIT_Id, int DCO_Id)
		{
			// The guard runs before any database call, so a 0 DEL_Id throws ArgumentException and
			// nothing is archived.
			if (DEL_Id == 0)
			{
				throw new ArgumentException("0 is not a valid value for parameter DEL_Id. Delivery Id needs to be set or all prices would be archived.", "DEL_Id");
			}

			return this.ExecuteNonQuery(OFF_Id, "k2_pr_archive_prices", 
				new object[] {
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"PAS_Id", PAS_Id,
					"PEX_Id", PEX_Id,
					"DEX_Id", DEX_Id,
					"PIT_Id", PIT_Id,
					"DCO_Id", DCO_Id
				});
		}

		/// <summary>
		/// Removes the prices attached to one crediting unit by RCU_Id.
		/// </summary>
		public bool DeleteCreditingUnitPrices(int OFF_Id, int RCU_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_delete_crediting_unit_prices", new object[] { 
				"OFF_Id", OFF_Id, 
				"RCU_Id", RCU_Id
			});
		}

		/// <summary>
		/// Gets or creates a reference pricing unit through one procedure call, sending the RPT
		/// type and the DEL, PAS, PEX, PIT and DCO ids unchanged.
		/// </summary>
		public DataSet GetOrCreateReferencePricingUnit(int OFF_Id, int RPU_RPT_Id, int RPU_DEL_Id, int RPU_PAS_Id, int RPU_PEX_Id, int RPU_PIT_Id, int RPU_DCO_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_pr_get_or_create_reference_pricing_unit", 
				new object[] {
					"OFF_Id", OFF_Id, 
					"RPU_RPT_Id", RPU_RPT_Id,
					"RPU_DEL_Id", RPU_DEL_Id,
					"RPU_PAS_Id", RPU_PAS_Id,
					"RPU_PEX_Id", RPU_PEX_Id,
					"RPU_PIT_Id", RPU_PIT_Id,
					"RPU_DCO_Id", RPU_DCO_Id
				});
		}

		/// <summary>
		/// Returns the raw DataSet of default values for a new consignment of a customer.
		/// </summary>
		public DataSet GetDefaultValuesForNewConsignment(int OFF_Id, int CUS_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_default_values_for_new_consignment", new object[] { 
				"OFF_Id", OFF_Id, "CUS_Id", CUS_Id 
			});
		}

		/// <summary>
		/// Returns the raw DataSet of the time and distance summary for a PST_Id.
		/// </summary>
		public DataSet GetTimeAndDistanceSummarising(int OFF_Id, int PST_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_time_and_distance_summarising", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
		}

		/// <summary>
		/// Saves a customer reference name for a customer and returns the DataSet.
		/// </summary>
		public DataSet SaveCustomerReference(int OFF_Id, int CRE_CUS_Id, string CRE_Name)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_customer_reference", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"CRE_CUS_Id", CRE_CUS_Id,
					"CRE_Name", CRE_Name
				});
		}

		/// <summary>
		/// The project name is sent twice, as CPR_Name and as CPR_Code, so the stored code equals
		/// the name. Address and phone fields are sent unchanged.
		/// </summary>
		public DataSet SaveCustomerProject(int OFF_Id, int CPR_CUS_Id, string CPR_Name, int CPR_COU_Id, string CPR_Company, string CPR_AddrLine1, string CPR_AddrLine2, string CPR_AddrLine3, 
			string CPR_Street, string CPR_StreetNo, string CPR_ZipCode, string CPR_City, string CPR_State, string CPR_EntreCode, string CPR_Phone1, string CPR_FaxNo)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_customer_project", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"CPR_CUS_Id", CPR_CUS_Id,
					"CPR_Name", CPR_Name,
					"CPR_Code", CPR_Name,
					"CPR_COU_Id", CPR_COU_Id,
					"CPR_Company", CPR_Company,
					"CPR_AddrLine1", CPR_AddrLine1,
					"CPR_AddrLine2", CPR_AddrLine2,
					"CPR_AddrLine3", CPR_AddrLine3,
					"CPR_Street", CPR_Street,		
					"CPR_StreetNo", CPR_StreetNo,
					"CPR_ZipCode", CPR_ZipCode,
					"CPR_City", CPR_City,
					"CPR_State", CPR_State,
					"CPR_EntreCode", CPR_EntreCode,
					"CPR_Phone1", CPR_Phone1,
					"CPR_FaxNo", CPR_FaxNo
				});
		}

		/// <summary>
		/// Saves a project number under both a customer id and a project id.
		/// </summary>
		public DataSet SaveCustomerProjectNumber(int OFF_Id, int CPN_CUS_Id, int CPN_CPR_Id, string CPN_Name)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_save_customer_project_number", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"CPN_CUS_Id", CPN_CUS_Id,
					"CPN_CPR_Id", CPN_CPR_Id,
					"CPN_Name", CPN_Name
				});
		}

		// Generators

		public string GetConsignmentSequenceNumber(int OFF_Id, DateTime DEL_OrderDate)
		{
			// The non-nullable order date passes through NullIfZeroOrEmpty. The scalar comes back
			// as a string through Util.CheckForNullString.
			return Util.CheckForNullString(this.ExecuteScalar(OFF_Id, "k2_ods_get_consignment_seq_number", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"DEL_OrderDate", this.NullIfZeroOrEmpty(DEL_OrderDate)
				}));
		}

		/// <summary>
		/// Returns the next freight-bill number for a customer and PCA_Id as a string via
		/// Util.CheckForNullString.
		/// </summary>
		public string GetFreightBillNumber(int OFF_Id, int CUS_Id, int PCA_Id)
		{
			return Util.CheckForNullString(this.ExecuteScalar(OFF_Id, "k2_ods_get_freight_bill_number", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"CUS_Id", CUS_Id,
					"PCA_Id", PCA_Id
				}));
		}

		// STATUS methods

		public bool CheckShipmentAtDeliveryStatus(int OFF_Id, int SHI_Id)
		{
			// Returns Util.CheckForNullBool of the procedure's scalar for one shipment.
			// CheckShipmentAtPickupStatus below does the same for the pickup check.
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_shipment_at_delivery_status", new object[] { "OFF_Id", OFF_Id, "SHI_Id", SHI_Id }));
		}

		public bool CheckShipmentAtPickupStatus(int OFF_Id, int SHI_Id)
		{
			// Mirror of CheckShipmentAtDeliveryStatus for the pickup check.
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_shipment_at_pickup_status", new object[] { "OFF_Id", OFF_Id, "SHI_Id", SHI_Id }));
		}

		/// <summary>
		/// Asks whether a status with the given log times already exists for a shipment. The
		/// nullable times are sent as they are.
		/// </summary>
		public bool CheckShipmentStatusExists(int OFF_Id, int SHI_Id, int STS_Id, DateTime? SHI_LogPickupTime, DateTime? SHI_LogDeliveryTime)
		{
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_shipment_status_exists", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"SHI_Id", SHI_Id,
					"STS_Id", STS_Id,
					"SHI_LogPickupTime", SHI_LogPickupTime,
					"SHI_LogDeliveryTime", SHI_LogDeliveryTime
				}));
		}

		/// <summary>
		/// SHI_Id passes through NullIfZeroOrEmpty, so a 0 shipment id goes through that helper
		/// before the order-level POD check.
		/// </summary>
		public bool CheckPodExists(int OFF_Id, int DEL_Id, int SHI_Id, int POT_Id, DateTime? POD_Time)
		{
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_pod_exists", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"DEL_Id", DEL_Id,
					"SHI_Id", this.NullIfZeroOrEmpty(SHI_Id),
					"POT_Id", POT_Id,
					"POD_Time", POD_Time
				}));
		}

		/// <summary>
		/// Sends PSC_Undo and the nullable scan time with the package, hub and PSY ids, all
		/// unchanged, and returns Util.CheckForNullBool of the result.
		/// </summary>
		public bool CheckPackageScanExists(int OFF_Id, int PSC_PAC_Id, int PSC_HUB_Id, int PSC_PSY_Id, bool PSC_Undo, DateTime? PSC_ScanTime)
		{
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_package_scan_exists", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"PSC_PAC_Id", PSC_PAC_Id,
					"PSC_HUB_Id", PSC_HUB_Id,
					"PSC_PSY_Id", PSC_PSY_Id,
					"PSC_Undo", PSC_Undo,
					"PSC_ScanTime", PSC_ScanTime
				}));
		}


		/// <summary>
		/// Freight-bill version of CheckPackageScanExists, keyed by FBS_DEL_Id instead of a package
		/// id.
		/// </summary>
		public bool CheckFreightBillScanExists(int OFF_Id, int FBS_DEL_Id, int FBS_HUB_Id, int FBS_PSY_Id, bool FBS_Undo, DateTime? FBS_ScanTime)
		{
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_freight_bill_scan_exists",
				new object[] {
					"OFF_Id", OFF_Id,
					"FBS_DEL_Id", FBS_DEL_Id,
					"FBS_HUB_Id", FBS_HUB_Id,
					"FBS_PSY_Id", FBS_PSY_Id,
					"FBS_Undo", FBS_Undo,
					"FBS_ScanTime", FBS_ScanTime
				}));
		}

		/// <summary>
		/// Unlike GetOrderByExternalId, EDT_DuplicateUpdateDays is a required int here and is sent
		/// unchanged.
		/// </summary>
		public bool CheckExternalIdExists(int OFF_Id, int EDT_Id, string DEL_ExternalId, string DEL_ExternalSubId, string CUS_Guid, int EDT_DuplicateUpdateDays)
		{
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_externalid_exists", 
				new object[] {
					"OFF_Id", OFF_Id,
					"EDT_Id", EDT_Id,
					"DEL_ExternalId", DEL_ExternalId,
					"DEL_ExternalSubId", DEL_ExternalSubId,
					"CUS_Guid", CUS_Guid,
					"EDT_DuplicateUpdateDays", EDT_DuplicateUpdateDays
				}));
		}

		/// <summary>
		/// CUS_Id, DEL_Id and EDT_DuplicateUpdateDays pass through NullIfZeroOrEmpty.
		/// OnlyCheckOtherDEL_Ids is sent as given, so the procedure can be told to ignore the order
		/// named by DEL_Id.
		/// </summary>
		public bool CheckFreightBillExists(int OFF_Id, int CUS_Id, int DEL_Id, string DEL_FreightBill, int EDT_DuplicateUpdateDays, bool OnlyCheckOtherDEL_Ids)
		{
			return Util.CheckForNullBool(this.ExecuteScalar(OFF_Id, "k2_ods_check_freightbill_exists", 
				new object[] {
					"OFF_Id", OFF_Id,
					"CUS_Id", this.NullIfZeroOrEmpty(CUS_Id),
					"DEL_Id", this.NullIfZeroOrEmpty(DEL_Id),
					"DEL_FreightBill", DEL_FreightBill,
					"EDT_DuplicateUpdateDays", this.NullIfZeroOrEmpty(EDT_DuplicateUpdateDays),
					"OnlyCheckOtherDEL_Ids", OnlyCheckOtherDEL_Ids
				}));
		}

		/// <summary>
		/// DEL_Id passes through NullIfZeroOrEmpty, and the freight-bill string is sent unchanged.
		/// </summary>
		public bool ConnectUnknownAttachments(int OFF_Id, int DEL_Id, string DEL_FreightBill)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_connect_unknown_attachments", new object[] { "OFF_Id", OFF_Id, "DEL_Id", this.NullIfZeroOrEmpty(DEL_Id), "DEL_FreightBill", DEL_FreightBill });
		}

		/// <summary>
		/// Returns the raw DataSet of unknown-package scans for a PAC_Id.
		/// </summary>
		public DataSet GetUnknownPackageScans(int OFF_Id, int PAC_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_unknown_package_scans", new object[] { "OFF_Id", OFF_Id, "PAC_Id", PAC_Id });
		}

		/// <summary>
		/// Returns the raw DataSet of unknown-package weight corrections for a PAC_Id.
		/// </summary>
		public DataSet GetUnknownPackageWeightCorrections(int OFF_Id, int PAC_Id)
		{
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_unknown_package_weight_corrections", new object[] { "OFF_Id", OFF_Id, "PAC_Id", PAC_Id });
		}

		/// <summary>
		/// Ties an unknown-package scan to a real package scan by sending UPS_Id and PSC_Id
		/// together. Returns the scalar as an int.
		/// </summary>
		public int UpdateUnknownPackageScan(int OFF_Id, int UPS_Id, int PSC_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_update_unknown_package_scan", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"UPS_Id", UPS_Id,
					"PSC_Id", PSC_Id
				}));
		}

		/// <summary>
		/// Ties an unknown-package weight correction saved by SaveUnknownPackageWeightCorrection to
		/// a PAC_Id. Returns the scalar as an int.
		/// </summary>
		public int UpdateUnknownPackageWeightCorrection(int OFF_Id, int UPC_Id, int PAC_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar(OFF_Id, "k2_ods_update_unknown_package_weight_correction", new object[] {
				"OFF_Id", OFF_Id,
				"UPC_Id", UPC_Id,
				"PAC_Id", PAC_Id
			}));
		}

		/// <summary>
		/// Triggers the income calculation for a whole order by DEL_Id and returns
		/// ExecuteNonQuery's bool.
		/// </summary>
		public bool CalculateShipmentAndPriceAddServiceIncome(int OFF_Id, int DEL_Id)
		{
			return this.ExecuteNonQuery(OFF_Id, "k2_sw_pri_calculate_income", new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id });
		}

		public bool CalculateShipmentCost(int OFF_Id, int SHI_Id)
		{
			// Besides SHI_Id, the cost calculation for a shipment is passed NoOutput as true. The
			// sibling calculations below do not send that flag.
			return this.ExecuteNonQuery(OFF_Id, "k2_sw_pri_calculate_cost_shi", new object[] { "OFF_Id", OFF_Id, "SHI_Id", SHI_Id, "NoOutput", true });
		}

		public bool CalculatePriceAddServiceCost(int OFF_Id, int PAS_Id)
		{
			// Cost calculation keyed by a single PAS_Id.
			return this.ExecuteNonQuery(OFF_Id, "k2_sw_pri_calculate_cost_pas", new object[] { "OFF_Id", OFF_Id, "PAS_Id", PAS_Id });
		}

		public bool CalculatePriceItemCost(int OFF_Id, int PIT_Id)
		{
			// Cost calculation keyed by a single PIT_Id.
			return this.ExecuteNonQuery(OFF_Id, "k2_sw_pri_calculate_cost_pit", new object[] { "OFF_Id", OFF_Id, "PIT_Id", PIT_Id });
		}

		public bool CalculateDeliveryPriceLookupValues(int OFF_Id, int DEL_Id)
		{
			// Recomputes the price lookup values of one order through
			// k2_ods_update_delivery_price_lookup_values.
			return this.ExecuteNonQuery(OFF_Id, "k2_ods_update_delivery_price_lookup_values", new object[] {
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
		}

		public DataSet GetAddressPosition(int OFF_Id, int COU_Id, string ADR_Street, string ADR_StreetNo, string ADR_ZipCode, string ADR_City)
		{
			// Looks up a position from country id, street, number, zip code and city, all sent
			// unchanged.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_address_position", 
				new object[] {
					"OFF_Id", OFF_Id,
					"COU_Id", COU_Id,
					"ADR_Street", ADR_Street,
					"ADR_StreetNo", ADR_StreetNo,
					"ADR_ZipCode", ADR_ZipCode,
					"ADR_City", ADR_City
				});
		}

		public DataSet GetPosition(int OFF_Id, int POL_Id)
		{
			// Returns the raw DataSet for one POL_Id.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_position", 
				new object[] { 
					"OFF_Id", OFF_Id,
					"POL_Id", POL_Id
				});
		}

		public DataSet GetOrderCreditingCorrections(int OFF_Id, int DEL_Id)
		{
			// Returns the raw DataSet of crediting corrections for one order.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_order_crediting_corrections", new object [] {
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
		}
		public DataSet GetOrderPriceItems(int OFF_Id, int DEL_Id)
		{
			// Returns the raw DataSet of price items for one order.
			return this.ExecuteDataSet(OFF_Id, "k2_ods_get_price_items", new object [] {
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
		}

		/// <summary>
		/// Turns a mixed result set into Delivery objects. Only tables with a DATA column and
		/// OFF_Id and DEL_Id columns are read. Rows are grouped by the OFF_Id/DEL_Id key. A row
		/// whose Data is DELIVERY creates the Delivery, and any other row is attached to the
		/// Delivery already stored under its key. Tables and rows are read in order, so a child row
		/// must come after its DELIVERY row.
		/// </summary>
		public static List<Delivery> LoadDeliveries(DataSet ds)
		{
			var ht = new Dictionary<string,Delivery>();

			// A set that Util.DataSetNothing rejects returns null before any table is read. A set
			// that passes but holds no DELIVERY rows returns an empty list.
			if (Util.DataSetNothing(ds))
			{
				return null;
			}

			foreach (DataTable dt in ds.Tables)
			{
				// Column lookup by name in DataColumnCollection ignores case, so a column named
				// Data satisfies this check, and dr["Data"] below reads the same column.
				if (!dt.Columns.Contains("DATA"))
				{
					continue;
				}
				foreach (DataRow dr in dt.Rows)
				{
					// The column check runs once per row but depends only on the table, so a table
					// missing either id column has all its rows skipped.
					if (!dt.Columns.Contains("OFF_Id")
						|| !dt.Columns.Contains("DEL_Id"))
					{
						continue;
					}
					// The direct casts require the id columns to hold ints. A DBNull value throws
					// InvalidCastException, and so does a DBNull in the Data column.
					var OFF_Id = (int)dr["OFF_Id"];
					var DEL_Id = (int)dr["DEL_Id"];
					var key = Util.GetKeyFromId(OFF_Id, DEL_Id);
					var data = (string)dr["Data"];
					Delivery del;
					// A second DELIVERY row with the same key replaces the stored Delivery.
					// Children already attached to the earlier object are then lost from the
					// result.
					if (data == "DELIVERY")
					{
						del = new Delivery();
						del.Load(dr);
						ht[key] = del;
						continue;
					}
					else if (!ht.ContainsKey(key))
					{
						// A child row whose key has no DELIVERY row yet is dropped silently rather
						// than buffered for later.
						continue;
					}
					else
					{
						del = ht[key];
					}
					LoadDeliveryChildData(dr, del);
				}
			}
			// The list holds one Delivery per distinct key. Its order comes from the dictionary's
			// enumeration, which decides what LoadDelivery2 treats as the first delivery.
			var result = new List<Delivery>(ht.Values);
			return result;
		}

		/// <summary>
		/// Returns the first Delivery from the set, or null. The cast to object makes the null test
		/// bypass any == operator Delivery might define.
		/// </summary>
		public Delivery LoadDelivery(DataSet ds)
		{
			var list = LoadDelivery2(ds);
			if ((object)list == null)
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Returns null both when LoadDeliveries gives null and when it gives an empty list, and
		/// otherwise list[0]. With several orders in the set, the others are discarded.
		/// </summary>
		public static Delivery LoadDelivery2(DataSet ds)
		{
			List<Delivery> list = null;
			list = LoadDeliveries(ds);
			if (list == null || list.Count == 0)
			{
				return null;
			}
			return list[0];
		}

		/// <summary>
		/// Dispatches one child row by its Data value. Most values create a model, load it from the
		/// row and append it to a list on the Delivery. A Data value with no matching case is
		/// ignored.
		/// </summary>
		private static void LoadDeliveryChildData(DataRow dr, Delivery del)
		{
			switch ((string)dr["Data"])
			{
				case "SHIPMENT":
				{
					var mod = new Shipment();
					mod.Load(dr);
					del.Shipments.Add(mod);
					break;
				}
				case "EXTRASHIPMENT":
				{
					var mod = new Shipment();
					mod.Load(dr);
					del.ExtraShipments.Add(mod);
					break;
				}
				case "ADDRESS":
				{
					var mod = new Address();
					mod.Load(dr);
					del.Addresses.Add(mod);
					break;
				}
				case "DELIVERYOPTION":
				{
					var mod = new DeliveryDeliveryOption();
					mod.Load(dr);
					del.DeliveryOptions.Add(mod);
					break;
				}
				case "DELIVERYCAPACITY":
				{
					var mod = new DeliveryCapacity();
					mod.Load(dr);
					del.DeliveryCapacities.Add(mod);
					break;
				}
				case "DELIVERYCORRECTION":
				{
					var mod = new DeliveryCorrection();
					mod.Load(dr);
					del.DeliveryCorrections.Add(mod);
					break;
				}
				case "DELIVERYPRODUCT":
				{
					var mod = new DeliveryDeliveryProduct();
					mod.Load(dr);
					del.DeliveryDeliveryProducts.Add(mod);
					break;
				}
				case "DELIVERYLOOSEITEMBALANCE":
				{
					var mod = new DeliveryLooseItemBalance();
					mod.Load(dr);
					del.DeliveryLooseItemBalances.Add(mod);
					break;
				}
				case "PACKAGE":
				{
					var mod = new Package();
					mod.Load(dr);
					del.Packages.Add(mod);
					break;
				}
				case "POD":
				{
					var mod = new ProofOfDelivery();
					mod.Load(dr);
					del.ProofOfDeliveries.Add(mod);
					break;
				}
				case "ADDSERVICE":
				{
					var mod = new PriceAddService();
					mod.Load(dr);
					del.PriceAddServices.Add(mod);
					break;
				}
				case "EXPENSE":
				{
					var mod = new PriceExpense();
					mod.Load(dr);
					del.PriceExpenses.Add(mod);
					break;
				}
				case "DIRECTEXPENSE":
				{
					var mod = new DirectExpense();
					mod.Load(dr);
					del.DirectExpenses.Add(mod);
					break;
				}
				case "PRICEITEM":
				{
					var mod = new PriceItem();
					mod.Load(dr);
					del.PriceItems.Add(mod);
					break;
				}
				case "NOTIFICATIONREQUEST":
				{
					var mod = new NotificationRequest();
					mod.Load(dr);
					del.NotificationRequests.Add(mod);
					break;
				}
				case "NOTIFICATIONLOG":
				{
					// Unlike the other cases, the notification log entry is built by passing the
					// row to its constructor instead of calling Load.
					var mod = new Quavozo.K2.Model.Specialized.NotificationLog(dr);
					del.NotificationLog.Add(mod);
					break;
				}
				case "DAMAGE":
				{
					var mod = new Damage();
					mod.Load(dr);
					del.Damages.Add(mod);
					break;
				}
				case "ATTACHMENT":
				{
					var mod = new DeliveryAttachment();
					mod.Load(dr);
					del.DeliveryAttachments.Add(mod);
					break;
				}
				case "CORRECTIONCREDITINGUNIT":
				{
					var mod = new CorrectionCreditingUnit();
					mod.Load(dr);
					del.CorrectionCreditingUnits.Add(mod);
					break;
				}
				case "RESOURCECREDITINGUNIT":
				{
					var mod = new ResourceCreditingUnit();
					mod.Load(dr);
					del.ResourceCreditingUnits.Add(mod);
					break;
				}
				case "CONTAINERITEM":
				{
					var mod = new ContainerItem();
					mod.Load(dr);
					del.ContainerItems.Add(mod);
					break;
				}
				case "FREIGHTBILLSCAN":
				{
					var mod = new FreightBillScan();
					mod.Load(dr);
					del.FreightBillScans.Add(mod);
					break;
				}
				case "PACKAGESCAN":
				{
					var mod = new PackageScan();
					mod.Load(dr);
					del.PackageScans.Add(mod);
					break;
				}
				case "PACKAGEPOD":
				{
					var mod = new PackageProofOfDelivery();
					mod.Load(dr);
					del.PackageProofOfDeliveries.Add(mod);
					break;
				}
				case "SHIPMENTEXTRARESOURCE":
				{
					var mod = new ShipmentExtraResource();
					mod.Load(dr);
					del.ShipmentExtraResources.Add(mod);
					break;
				}
				case "CREDITINGCORRECTION":
				{
					var mod = new Model.Order.CreditingCorrection();
					mod.Load(dr);
					del.CreditingCorrections.Add(mod);
					break;
				}
				case "DELIVERYLOG":
				{
					var mod = new DeliveryLog();
					mod.Load(dr);
					del.DeliveryLogs.Add(mod);
					break;
				}
				case "EXTERNALDATALOG":
				{
					var mod = new ExternalDataLog();
					mod.Load(dr);
					del.ExternalDataLogs.Add(mod);
					break;
				}
				case "PRICE":
				{
					var mod = new Price();
					mod.Load(dr);
					del.Prices.Add(mod);
					break;
				}
				case "INVOICEINFORMATION":
				{
					var mod = new DeliveryInvoiceInformation();
					mod.Load(dr);
					del.DeliveryInvoiceInformations.Add(mod);
					break;
				}
				case "SUPPLIERBILLINFORMATION":
				{
					var mod = new DeliverySupplierBillInformation();
					mod.Load(dr);
					del.DeliverySupplierBillInformations.Add(mod);
					break;
				}
				case "SALARYINFORMATION":
				{
					var mod = new DeliverySalaryInformation();
					mod.Load(dr);
					del.DeliverySalaryInformations.Add(mod);
					break;
				}
				case "RECEIPTINFORMATION":
				{
					var mod = new DeliveryReceiptInformation();
					mod.Load(dr);
					del.DeliveryReceiptInformations.Add(mod);
					break;
				}
				case "SCHEDULEDTEMPLATEINFORMATION":
				{
					var mod = new DeliveryScheduledTemplateInformation();
					mod.Load(dr);
					// The scheduled template information, the internet order information and the
					// schedule are single objects, not lists. A later row of the same kind
					// overwrites the earlier one.
					del.DeliveryScheduledTemplateInformation = mod;
					break;
				}
				case "INTERNETORDERINFORMATION":
				{
					var mod = new DeliveryInternetOrderInformation();
					mod.Load(dr);
					del.DeliveryInternetOrderInformation = mod;
					break;
				}
				case "OBJECTSCHEDULE":
				{
					var mod = new Model.Order.ObjectSchedule();
					mod.Load(dr);
					del.Schedule = mod;
					break;
				}
				case "OBJECTSCHEDULEBREAK":
				{
					var mod = new ObjectScheduleBreak();
					mod.Load(dr);
					// A schedule break needs the schedule already set, so its OBJECTSCHEDULE row
					// must come earlier. Without one, the break is loaded and then dropped by the
					// return.
					if ((object)del.Schedule == null)
					{
						return;
					}
					del.Schedule.Breaks.Add(mod);
					break;
				}
				case "EXTERNALCREDITDATA":
				{
					var mod = new ExternalCreditData();
					mod.Load(dr);
					del.ExternalCreditDatas.Add(mod);
					break;
				}
				case "QUERYREPLY":
				{
					var mod = new QueryReply();
					mod.Load(dr);
					del.QueryReplies.Add(mod);
					break;
				}
				case "CONSIGNMENTADDRESS":
				{
					var mod = new ConsignmentAddress();
					mod.Load(dr);
					del.ConsignmentAddresses.Add(mod);
					break;
				}
				case "CONSIGNMENTCHILDADDRESS":
				{
					// The cast makes the call use Address.Load. If ConsignmentChildAddress
					// declared its own non-virtual Load, that version would be bypassed and only
					// the Address fields would be read.
					var mod = new ConsignmentChildAddress();
					((Address)mod).Load(dr);
					del.ConsignmentChildAddresses.Add(mod);
					break;
				}
				case "DANGEROUSGOODS":
				{
					var mod = new DangerousGoods();
					mod.Load(dr);
					del.DangerousGoods.Add(mod);
					break;
				}
				case "DANGEROUSGOODSPACKAGE":
				{
					var mod = new DangerousGoodsPackage();
					mod.Load(dr);
					del.DangerousGoodsPackages.Add(mod);
					break;
				}
				case "DELIVERYDIMENSIONLOG":
				{
					var mod = new DeliveryDimensionLog();
					mod.Load(dr);
					del.DeliveryDimensionLogs.Add(mod);
					break;
				}
				case "DELIVERYMERGEDEXTERNALID":
				{
					var mod = new DeliveryMergedExternalId();
					mod.Load(dr);
					del.DeliveryMergedExternalIds.Add(mod);
					break;
				}
				case "LOCK":
				{
					var mod = new Lock();
					mod.Load(dr);
					del.Locks.Add(mod);
					break;
				}
			}
		}

		/// <summary>
		/// Loads a full order, extra data included, for one DEL_Id. It creates a new
		/// OrderDataStructure for the query instead of using this one. That changes nothing,
		/// because the class keeps no state.
		/// </summary>
		public Delivery Load(int OFF_Id, int DEL_Id)
		{
			OrderDataStructure oper = new OrderDataStructure();
			List<Delivery> list = null;
			DataSet ds = oper.GetOrder(OFF_Id, DEL_Id, true);
			if (Util.DataSetEmpty(ds))
			{
				return null;
			}
			// Returns null only when Util.DataSetEmpty rejects the set. list[0] expects
			// LoadDeliveries to have produced at least one Delivery, so a set without a DELIVERY
			// row throws here.
			list = LoadDeliveries(ds);
			return list[0];
		}

		/// <summary>
		/// The direct (int) cast requires the procedure to return a non-null int scalar. A null
		/// result throws NullReferenceException and a DBNull throws InvalidCastException. OFF_Id
		/// comes from the model both for the call and for the parameter, and the two optional id
		/// fields pass through NullIfZeroOrEmpty.
		/// </summary>
		public int SaveExternalCreditData(ExternalCreditData model)
		{
			return (int)ExecuteScalar(model.OFF_Id, "k2_ods_save_external_credit_data", new object[]
			{
				"OFF_Id", model.OFF_Id,
				"ECD_Id", model.ECD_Id,
				"ECD_DEL_Id", NullIfZeroOrEmpty(model.ECD_DEL_Id),
				"ECD_ExternalId", model.ECD_ExternalId,
				"ECD_ExternalSubId", model.ECD_ExternalSubId,
				"ECD_ExternalResourceCreditingUnitId", NullIfZeroOrEmpty(model.ECD_ExternalResourceCreditingUnitId),
				"ECD_ExternalOrderNumber", model.ECD_ExternalOrderNumber,
				"ECD_FreightBill", model.ECD_FreightBill,
				"ECD_Number", model.ECD_Number,
				"ECD_Date", model.ECD_Date,
				"ECD_Amount", model.ECD_Amount
			});
		}

		/// <summary>
		/// Removes an external credit row by ECD_Id.
		/// </summary>
		public bool DeleteExternalCreditData(int OFF_Id, int ECD_Id)
		{
			return ExecuteNonQuery(OFF_Id, "k2_ods_delete_external_credit_data", new object[]
			{
				"OFF_Id", OFF_Id,
				"ECD_Id", ECD_Id
			});
		}

		/// <summary>
		/// Searches for the order matching an external credit's identifiers, all sent unchanged.
		/// Returns the OFF_Id/DEL_Id pair of the first row, or null when Util.DataSetEmpty rejects
		/// the set.
		/// </summary>
		public OfficeIdAndId FindOrderForExternalCredit(int OFF_Id, int CUS_Id, string ExternalId, string ExternalSubId, int ExternalResourceCreditingUnitId, string ExternalOrderNumber, string FreightBill)
		{
			var ds = ExecuteDataSet(OFF_Id, "k2_ods_find_order_for_external_credit", new object[]
			{
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id,
				"ExternalId", ExternalId,
				"ExternalSubId", ExternalSubId,
				"ExternalResourceCreditingUnitId", ExternalResourceCreditingUnitId,
				"ExternalOrderNumber", ExternalOrderNumber,
				"FreightBill", FreightBill
			});
			if (Util.DataSetEmpty(ds))
			{
				return null;
			}
			// Only the first row is used, so if several orders match, the procedure's row order
			// decides which one is returned.
			return new OfficeIdAndId((int)ds.Tables[0].Rows[0]["OFF_Id"], (int)ds.Tables[0].Rows[0]["DEL_Id"]);
		}

		/// <summary>
		/// The direct (bool) cast requires a non-null bool scalar, and a null result throws.
		/// </summary>
		public bool GetResetOrderDateOnFirstScan(int OFF_Id, int DEL_Id)
		{
			return (bool)ExecuteScalar(OFF_Id, "k2_ods_get_reset_order_date_on_first_scan", new object[]
			{
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
		}

		/// <summary>
		/// originalChangedDate is sent as a nullable. The (DateTime) cast requires the procedure to
		/// return a date, and a null result throws.
		/// </summary>
		public DateTime GetChangeDate(int OFF_Id, int DEL_Id, DateTime? originalChangedDate)
		{
			return (DateTime)ExecuteScalar(OFF_Id, "k2_ods_get_change_date", new object[]
			{
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"OriginalChangedDate", originalChangedDate
			});
		}

		/// <summary>
		/// Returns four sibling figures for a consignment, with the current order excluded via
		/// DEL_Id_Exclude. An empty set gives four zeros, so callers cannot tell no siblings from
		/// siblings with all-zero values.
		/// </summary>
		public (int, decimal, decimal, decimal) GetConsignmentSiblingsData(int OFF_Id, int SHI_DEL_Id_Consignment, int SHI_DEL_Id)
		{
			var ds = ExecuteDataSet(OFF_Id, "k2_del_get_consignment_siblings_data", new object[]
			{
				"OFF_Id", OFF_Id,
				"DEL_Id_Consignment", SHI_DEL_Id_Consignment,
				"DEL_Id_Exclude", SHI_DEL_Id
				});
			if (Util.DataSetEmpty(ds))
			{
				//No existing siblings.
				return (0, 0, 0, 0);
			}

			var dr = ds.Tables[0].Rows[0];
			// CCS_Id is cast directly and must be a non-null int. Income, Cost and SiblingValue go
			// through CheckForNullDecimal, so a DBNull there does not reach a direct cast.
			return ((int)dr["CCS_Id"],
				dr["Income"].CheckForNullDecimal(),
				dr["Cost"].CheckForNullDecimal(),
				dr["SiblingValue"].CheckForNullDecimal());
		}

		/// <summary>
		/// Writes the two external transaction ids and the three TIS values for an order. Each
		/// string passes through CheckForNullString first.
		/// </summary>
		public bool UpdateETID(int OFF_Id, int DEL_Id, string DEL_ExternalTransactionId1, string DEL_ExternalTransactionId2,string DEL_TISJobId,string DEL_TISState ,string DEL_TISData)
		{
			return ExecuteNonQuery(OFF_Id, "k2_ods_update_external_transaction_id", new object[]
			{
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"DEL_ExternalTransactionId1", DEL_ExternalTransactionId1.CheckForNullString(),
				"DEL_ExternalTransactionId2", DEL_ExternalTransactionId2.CheckForNullString(),
				"DEL_TISJobId", DEL_TISJobId.CheckForNullString(),
				"DEL_TISState", DEL_TISState.CheckForNullString(),
				"DEL_TISData", DEL_TISData.CheckForNullString()
			});
		}

		/// <summary>
		/// Returns each row of the first table as a pair of DEL_Id and DEL_ExtraId3, or null when
		/// the set is empty.
		/// </summary>
		public List<Tuple<int,string>> GetEditedOldTask(int OFF_Id, int CUS_Id)
		{
			var ds = ExecuteDataSet(OFF_Id, "k2_ods_get_edited_old_task", new object[]
			{
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id
			});
			if (!Util.DataSetEmpty(ds))
			{
				var result = new List<Tuple<int,string>>();
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// ToString on a DBNull gives an empty string, so a missing DEL_ExtraId3
					// becomes "" in the pair rather than null.
					result.Add(Tuple.Create((int)dr["DEL_Id"],dr["DEL_ExtraId3"].ToString()));
				}
				return result;
			}

			return null;
		}

		/// <summary>
		/// Writes only DEL_TISState for an order, sent without CheckForNullString, unlike
		/// UpdateETID.
		/// </summary>
		public bool SetTISState(int OFF_Id, int DEL_Id, string DEL_TISState)
		{
			return ExecuteNonQuery(OFF_Id, "k2_ods_set_tis_state", new object[]
			{
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id,
				"DEL_TISState", DEL_TISState
			});
		}

		/// <summary>
		/// Returns the first row's DEL_TISState, or null when the set is empty.
		/// </summary>
		public string GetTISState(int OFF_Id, int DEL_Id)
		{
			var ds = ExecuteDataSet(OFF_Id, "k2_ods_get_tis_state", new object[]
			{
				"OFF_Id", OFF_Id,
				"DEL_Id", DEL_Id
			});
			if (!Util.DataSetEmpty(ds))
			{
				// A DBNull state turns into an empty string through ToString. Null therefore means
				// no row, while "" means a row with no state.
				return ds.Tables[0].Rows[0]["DEL_TISState"].ToString();
			}
			return null;
		}
	}
}
