using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace Quavozo.K2.Server.Registers
{

	/// <summary>
	/// Data access class for Customer
	/// </summary>
	public class Customer : DatabaseAccess, Quavozo.K2.Server.IEditorDataAccess
	{
		/// <summary>
		/// Create new instance of the Model
		/// </summary>
		public Model.Customer GetNew(int OFF_Id)
		{
			// Only the office is set. Save treats a zero CUS_Id as an insert.
			var mod = new Model.Customer();
			mod.OFF_Id = OFF_Id;
			return mod;
		}

		/// <summary>
		/// Sets the specified item as the default item, and sets all others as non-default
		/// </summary>
		/// <param name="CUS_Id"></param>
		/// <returns></returns>
		public List<Model.Customer> SetDefault(int OFF_Id, int CUS_Id)
		{
			// The stored procedure clears the default flag on the office's other customers and
			// sets it on this one in a single call.
			DataSet ds = ExecuteDataSet("k2_cus_set_default",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id
				);

			return new List<Model.Customer>();
		}

		/// <summary>
		/// Sets the specified item as active or inactive
		/// </summary>
		/// <param name="CUS_Id"></param>
		/// <param name="CUS_Active"></param>
		/// <returns></returns>
		public bool SetActive(int OFF_Id, int CUS_Id, bool CUS_Active)
		{
			return ExecuteNonQuery("k2_cus_set_active",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id,
				"CUS_Active", CUS_Active
				);
		}

		/// <summary>
		/// Check to see if there are any depending records and if so prevent unintentional deletion
		/// </summary>
		/// <param name="CUS_Id"></param>
		/// <returns></returns>
		public bool CheckDelete(int OFF_Id, int CUS_Id)
		{
			// True means the dependency count is zero and the customer may be deleted. Any
			// positive count returns false.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_check_delete",
						"OFF_Id", OFF_Id,
						"CUS_Id", CUS_Id
						)
					) == 0;

		}

		/// <summary>
		/// Delete a single record
		/// </summary>
		/// <param name="CUS_Id"></param>
		public bool Delete(int OFF_Id, int CUS_Id)
		{
			// Delete does not call CheckDelete itself. Callers that want the dependency guard must
			// call CheckDelete first.
			return ExecuteNonQuery("k2_cus_delete",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id
				);
		}

		/// <summary>
		/// Changes the order number of the item and updates the order of other items
		/// </summary>
		/// <param name="CUS_Id"></param>
		/// <param name="Up"></param>
		/// <returns></returns>
		public bool ChangeOrder(int OFF_Id, int CUS_Id, bool Up)
		{
			// Up picks the direction of the move. The stored procedure renumbers the neighbouring
			// customers so the order stays contiguous.
			return ExecuteNonQuery("k2_cus_change_order",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id,
				"Up", Up
				);

		}

		/// <summary>
		/// Changes the order in an alphabetic order
		/// </summary>
		/// <param name="falling"></param>
		/// <returns></returns>
		public bool ChangeOrderAlpha(int OFF_Id, bool falling)
		{
			// Falling selects descending alphabetical order. This rewrites the order numbers of
			// every customer in the office.
			return ExecuteNonQuery("k2_cus_change_order_alpha",
				"OFF_Id", OFF_Id,
				"Falling", falling
				);
		}

		/// <summary>
		/// Checks if a given customer code is already in use
		/// </summary>
		/// <param name="CUS_CustomerCode">The customer code to check</param>
		/// <returns>True if the customer code is already in use, false otherwise</returns>
		public bool CheckCustomerCodeInUse(int OFF_Id, int CUS_Id, string CUS_CustomerCode)
		{
			// CUS_Id is sent along with the code, so the count is taken for this customer's office
			// and id context.
			object result = ExecuteScalar("k2_cus_count_cuscodes",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id,
				"CUS_CustomerCode", CUS_CustomerCode
				);

			// Query returned NULL, treat it as non existant
			if (result == null)
				return false;

			// The records returned is bigger than 0 (zero), it means it existed already
			return Util.CheckForNullInteger(result) > 0;
		}

		/// <summary>
		/// Checks the given customer number
		/// </summary>
		/// <param name="CUS_CustomerNumber"></param>
		/// <returns>0 - Nothing wrong
		/// 1 - Already in use
		/// 2 - Not a valid format</returns>
		public Model.Registers.Customer.CustomerNumberResults CheckCustomerNumber(int OFF_Id, int CUS_Id, string CUS_CustomerNumber)
		{
			// Empty string, treat it as ok
			if (CUS_CustomerNumber.Equals(string.Empty))
				return Model.Registers.Customer.CustomerNumberResults.FreeToUse;

			// The check result comes back through the output parameter "Result", not as a row or
			// scalar.
			int result = Util.CheckForNullInteger(
					ExecuteNonQueryParameterResult("k2_cus_check_customer_number", "Result",
						"OFF_Id", OFF_Id,
						"CUS_Id", CUS_Id,
						"CUS_CustomerNumber", CUS_CustomerNumber
						)
					);

			// The integer is cast to the enum with no range check. 0 maps to OK, 1 to in use and 2
			// to invalid format, and any other value becomes an unnamed enum value.
			return (Model.Registers.Customer.CustomerNumberResults)result;
		}

		/// <summary>
		/// Gets a list of names by a given search key
		/// </summary>
		/// <param name="searchKey">The key to use in the search</param>
		/// <param name="activeOnly">True - find only active customers,   False - find all customers</param>
		/// <param name="id">The id of the item</param>
		/// <returns></returns>
		public List<Model.Customer> Search(int OFF_Id, string searchMode, string searchKey, bool activeOnly, int id, int REG_Id)
		{

			// All filtering, including activeOnly, id and REG_Id, is done by the stored procedure.
			// This method only maps the rows.
			DataSet ds = ExecuteDataSet("k2_cus_get_all",
				"OFF_Id", OFF_Id,
				"SearchMode", searchMode,
				"SearchKey", searchKey,
				"activeOnly", activeOnly,
				"id", id,
				"REG_Id", REG_Id
				);

			// Just return an empty list if the query doesn't return any records
			if (Util.DataSetEmpty(ds))
				return new List<Model.Customer>();

			// Search rows are loaded with LoadAsSearchResult, so the models hold search-result
			// fields, not full customers with child collections.
			return FillModelList(ds);
		}


		/// <summary>
		/// Takes a dataset and extracts the data as a list of models
		/// </summary>
		/// <param name="ds"></param>
		/// <returns></returns>
		public static List<Model.Customer> FillModelList(DataSet ds)
		{
			List<Model.Customer> modList = new List<Model.Customer>();

			// Only table 0 is read. A data set with no tables throws, and an empty table gives an
			// empty list.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				Model.Customer mod = new Model.Customer();
				mod.LoadAsSearchResult(dr);
				modList.Add(mod);
			}

			return modList;
		}

		/// <summary>
		/// Takes a dataset and extracts the data as a list of models
		/// </summary>
		/// <param name="ds"></param>
		/// <returns></returns>
		public static List<Model.Customer> FillModels(DataSet ds)
		{
			List<Model.Customer> modList = new List<Model.Customer>();

			// Unlike FillModelList, this uses Load, so the rows must carry the full customer
			// columns that Load expects.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				Model.Customer mod = new Model.Customer();
				mod.Load(dr);
				modList.Add(mod);
			}

			return modList;
		}

		/// <summary>
		/// Loads a single customer without any additional related information
		/// </summary>
		/// <param name="OFF_Id"></param>
		/// <param name="customerCode"></param>
		/// <returns>A matching customer</returns>
		/// <exception cref="ArgumentException">Will be thrown when there are multiple matches for a customer code</exception>
		public Model.Customer GetSingleForImportUpdate(int OFF_Id, string customerCode)
		{
			// The customer is looked up by code alone within the office. Codes are expected to be
			// unique, and the checks below enforce that for import.
			DataSet ds = ExecuteDataSet("k2_cus_get_id_from_customer_code",
				"OFF_Id", OFF_Id,
				"CUS_CustomerCode", customerCode);
			// Two or more matches stop the import of this customer with an ArgumentException, so
			// an ambiguous code never updates an arbitrary record.
			if (ds.Tables[0].Rows.Count > 1)
			{
				throw new ArgumentException("Multiple matches for customer code " + customerCode, customerCode);
			}
			if (ds.Tables[0].Rows.Count == 0)
			{
				// A code with no match returns null, and callers must treat null as "create new"
				// or skip it.
				return null;
			}
			// A second call loads the full customer with all child collections. The (int) cast
			// requires the CUS_Id column to hold a non-null integer.
			return GetSingle(OFF_Id, (int) ds.Tables[0].Rows[0]["CUS_Id"]);
		}

		/// <summary>
        /// Gets a single item by a given id
        /// </summary>
        /// <param name="CUS_Id">The id of the item</param>
		public Model.Customer GetSingle(int OFF_Id, int CUS_Id)
		{

			DataSet ds = ExecuteDataSet("k2_cus_get_single",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id
				);

			// The result set must hold at least five tables, in this order: customer, opening
			// hours, price list access, history, delivery options. The loops below read tables 1
			// to 4 even when CUS_Id is 0, so a missing table throws. A nonzero id with no matching
			// row throws when row 0 is read.
			Model.Customer mod = new Model.Customer();

			// If the id is zero then this is a new model and not loaded from the database
			if (CUS_Id != 0)
				mod.Load(ds.Tables[0].Rows[0]);
			else
				mod.OFF_Id = OFF_Id;


			//Handle 1:n relations
			foreach (DataRow row in ds.Tables[1].Rows)
				mod.AddCustomerOpeningHours(row);

			// Price list accesses come from table 2. Swapping the result-set order would load rows
			// into the wrong model type.
			foreach (DataRow row in ds.Tables[2].Rows)
			{
				Model.CustomerPriceListAccess relation = new Model.CustomerPriceListAccess();
				relation.Load(row);
				mod.CustomerPriceListAccesses.Add(relation);
			}

			// History rows are loaded only for display here. Save never writes CustomerHistory,
			// and new entries go through AddHistory.
			foreach (DataRow row in ds.Tables[3].Rows)
			{
				Model.CustomerHistory relation = new Model.CustomerHistory();
				relation.Load(row);
				mod.CustomerHistory.Add(relation);
			}

			// Delivery options come from table 4. This is the last table read, so any extra tables
			// are ignored.
			foreach (DataRow row in ds.Tables[4].Rows)
			{
				Model.CustomerDeliveryOption relation = new Model.CustomerDeliveryOption();
				relation.Load(row);
				mod.CustomerDeliveryOptions.Add(relation);
			}
			return mod;
		}

		/// <summary>
		/// Save a single item. Insert new record on zero id or update nonzero id
		/// </summary>
		/// <param name="mod"></param>
		public void Save(Model.Customer mod)
		{
			// The id returned by the save call is written back onto mod before any child rows are
			// saved, because every child loop below takes its parent key from mod.CUS_Id. For a
			// new customer, passed in with CUS_Id 0, this is the newly assigned id, and a second
			// Save then updates the row instead of inserting it again. The (int) cast throws if
			// the call returns a null or non-integer value, and then no child rows are saved.
			mod.CUS_Id = (int)ExecuteScalar("k2_cus_save",

				"OFF_Id", mod.OFF_Id,
				"CUS_Id", mod.CUS_Id,
				"CUS_CUR_Id", mod.CUS_CUR_Id,
				"CUS_BAN_Id", mod.CUS_BAN_Id,
				"CUS_CUC_Id", mod.CUS_CUC_Id,
				"CUS_CII_Id", mod.CUS_CII_Id,
				"CUS_ITS_Id", mod.CUS_ITS_Id,
				"CUS_PLI_Id", mod.CUS_PLI_Id,
				"CUS_IAG_Id", mod.CUS_IAG_Id,
				"CUS_MEG_Id", mod.CUS_MEG_Id,
				"CUS_ROG_Id", mod.CUS_ROG_Id,
				"CUS_ARG_Id", mod.CUS_ARG_Id,
				"CUS_CCP_Id", mod.CUS_CCP_Id,
				"CUS_CSG_Id", mod.CUS_CSG_Id,
				"CUS_EMP_Id", mod.CUS_EMP_Id,
				"CUS_FEG_Id", mod.CUS_FEG_Id,
				"CUS_CEG_Id", mod.CUS_CEG_Id,
				"CUS_COU_Id_Visit", mod.CUS_COU_Id_Visit,
				"CUS_COU_Id_Invoice", mod.CUS_COU_Id_Invoice,
				"CUS_IPC_Id", mod.CUS_IPC_Id,
				"CUS_PTL_Id", mod.CUS_PTL_Id,
				"CUS_IIR_Id", mod.CUS_IIR_Id,
				"CUS_TAX_Id", mod.CUS_TAX_Id,
				"CUS_HUB_Id", mod.CUS_HUB_Id,
				"CUS_INT_Id", mod.CUS_INT_Id,
				"CUS_ICS_Id", mod.CUS_ICS_Id,
				"CUS_SUP_Id", mod.CUS_SUP_Id,
				"CUS_IOS_Id", mod.CUS_IOS_Id,
				"CUS_ICC_Id", mod.CUS_ICC_Id,
				"CUS_CUS_Id_MainCustomer", mod.CUS_CUS_Id_MainCustomer,
				"CUS_WCA_Id", mod.CUS_WCA_Id,
				"CUS_WSS_Id", mod.CUS_WSS_Id,
				"CUS_REG_Id", mod.CUS_REG_Id,
				"CUS_PRR_Id_Price", mod.CUS_PRR_Id_Price,
				"CUS_PCA_Id_FreightBill", mod.CUS_PCA_Id_FreightBill,
				"CUS_PCA_Id_PackageId", mod.CUS_PCA_Id_PackageId,
				"CUS_OCT_Id_Inscan", mod.CUS_OCT_Id_Inscan,
				"CUS_STG_Id", mod.CUS_STG_Id, 
				"CUS_PIE_Id_FreightBill", mod.CUS_PIE_Id_FreightBill,
				"CUS_PIE_Id_PackageId", mod.CUS_PIE_Id_PackageId,
				"CUS_IMG_Id_Internet", mod.CUS_IMG_Id_Internet,
				"CUS_IMG_Id_TT_Background", mod.CUS_IMG_Id_TT_Background,
				"CUS_QUS_Id", mod.CUS_QUS_Id,
				"CUS_POT_Id", mod.CUS_POT_Id,
				"CUS_InternetCustomer", mod.CUS_InternetCustomer,
				"CUS_ShowPricelistInet", mod.CUS_ShowPricelistInet,
				"CUS_ShowMissingPackageInet", mod.CUS_ShowMissingPackageInet,
				"CUS_InternetPriceWithTax", mod.CUS_InternetPriceWithTax,
				"CUS_RealCustomer", mod.CUS_RealCustomer,
				"CUS_NoOffTime", mod.CUS_NoOffTime,
				"CUS_OrderAllowed", mod.CUS_OrderAllowed,
				"CUS_NoFuelExtra", mod.CUS_NoFuelExtra,
				"CUS_NoCurrencyExtra", mod.CUS_NoCurrencyExtra,
				"CUS_DailyMailConfirmation", mod.CUS_DailyMailConfirmation,
				"CUS_DailyFaxConfirmation", mod.CUS_DailyFaxConfirmation,
				"CUS_SendersReference", mod.CUS_SendersReference,
				"CUS_ReceiversReference", mod.CUS_ReceiversReference,
				"CUS_InvoiceAttachment", mod.CUS_InvoiceAttachment,
				"CUS_Person", mod.CUS_Person,
				"CUS_MarketingOptIn", mod.CUS_MarketingOptIn,
				"CUS_FreightBillNumberMandatory", mod.CUS_FreightBillNumberMandatory,
				"CUS_ReferenceMandatory", mod.CUS_ReferenceMandatory,
				"CUS_ProjectMandatory", mod.CUS_ProjectMandatory,
				"CUS_ProjectNumberMandatory", mod.CUS_ProjectNumberMandatory,
				"CUS_AccountingProjectMandatory", mod.CUS_AccountingProjectMandatory,
				"CUS_ConstructionCompany", mod.CUS_ConstructionCompany,
				"CUS_PodNameAlwaysOptional", mod.CUS_PodNameAlwaysOptional,
				"CUS_PodSignatureAlwaysOptional", mod.CUS_PodSignatureAlwaysOptional,
				"CUS_PodRemarkAlwaysOptional", mod.CUS_PodRemarkAlwaysOptional,
				"CUS_InternalCustomer", mod.CUS_InternalCustomer,
				"CUS_ValidOrder", mod.CUS_ValidOrder,
				"CUS_ReadyForInvoicing", mod.CUS_ReadyForInvoicing,
				"CUS_NotToBeInvoiced", mod.CUS_NotToBeInvoiced,
				"CUS_IncludeInStatistics", mod.CUS_IncludeInStatistics,
				"CUS_HideUntilScanned", mod.CUS_HideUntilScanned,
				"CUS_ValidateInternetOrders", mod.CUS_ValidateInternetOrders,
				"CUS_NoInterest", mod.CUS_NoInterest,
				"CUS_MainCustomer", mod.CUS_MainCustomer,
				"CUS_SendInternetOrderConfirmation", mod.CUS_SendInternetOrderConfirmation,
				"CUS_ResetOrderDateOnFirstScan", mod.CUS_ResetOrderDateOnFirstScan,
				"CUS_ConsolidateOnInscan", mod.CUS_ConsolidateOnInscan,
				"CUS_DoNotExpectPod", mod.CUS_DoNotExpectPod,
				"CUS_ExcludeFromTimeFailure", mod.CUS_ExcludeFromTimeFailure,
				"CUS_AutomaticCollectionPickupInternet", mod.CUS_AutomaticCollectionPickupInternet,
				"CUS_NoTerminalEDI", mod.CUS_NoTerminalEDI,
				"CUS_CreditLimit", mod.CUS_CreditLimit,
				"CUS_LowestUnitPrice", mod.CUS_LowestUnitPrice,
				"CUS_AddressHistoryDays", mod.CUS_AddressHistoryDays,
				"CUS_ExtraDispatchCleanupDays", mod.CUS_ExtraDispatchCleanupDays,
				"CUS_ExtraDispatchCleanupDaysWithoutPod", mod.CUS_ExtraDispatchCleanupDaysWithoutPod,
				"CUS_ForeColor", mod.CUS_ForeColor,
				"CUS_BackColor", mod.CUS_BackColor,
				"CUS_VATNumber", mod.CUS_VATNumber,
				"CUS_OVTNumber", mod.CUS_OVTNumber,
				"CUS_CustomerNumber", mod.CUS_CustomerNumber,
				"CUS_CustomerCode", mod.CUS_CustomerCode,
				"CUS_Name", mod.CUS_Name,
				"CUS_OrgNo", mod.CUS_OrgNo,
				"CUS_Phone1", mod.CUS_Phone1,
				"CUS_Phone2", mod.CUS_Phone2,
				"CUS_FaxNo", mod.CUS_FaxNo,
				"CUS_EmailAddress", mod.CUS_EmailAddress,
				"CUS_Info", mod.CUS_Info,
				"CUS_DispatchInfo", mod.CUS_DispatchInfo,
				"CUS_DriverInfo", mod.CUS_DriverInfo,
				"CUS_InternalComment", mod.CUS_InternalComment,
				"CUS_BankAccountNo", mod.CUS_BankAccountNo,
				"CUS_IBAN", mod.CUS_IBAN,
				"CUS_BIC", mod.CUS_BIC,
				"CUS_EdiCode", mod.CUS_EdiCode,
				"CUS_AddrLine1Visit", mod.CUS_AddrLine1Visit,
				"CUS_AddrLine2Visit", mod.CUS_AddrLine2Visit,
				"CUS_AddrLine3Visit", mod.CUS_AddrLine3Visit,
				"CUS_CompanyVisit", mod.CUS_CompanyVisit,
				"CUS_StreetVisit", mod.CUS_StreetVisit,
				"CUS_StreetNoVisit", mod.CUS_StreetNoVisit,
				"CUS_ZipCodeVisit", mod.CUS_ZipCodeVisit,
				"CUS_CityVisit", mod.CUS_CityVisit,
				"CUS_StateVisit", mod.CUS_StateVisit,
				"CUS_EntreCode", mod.CUS_EntreCode,
				"CUS_InvRef", mod.CUS_InvRef,
				"CUS_AddrLine1Inv", mod.CUS_AddrLine1Inv,
				"CUS_AddrLine2Inv", mod.CUS_AddrLine2Inv,
				"CUS_AddrLine3Inv", mod.CUS_AddrLine3Inv,
				"CUS_CompanyInv", mod.CUS_CompanyInv,
				"CUS_StreetInv", mod.CUS_StreetInv,
				"CUS_StreetNoInv", mod.CUS_StreetNoInv,
				"CUS_ZipCodeInv", mod.CUS_ZipCodeInv,
				"CUS_CityInv", mod.CUS_CityInv,
				"CUS_StateInv", mod.CUS_StateInv,
				"CUS_EmailAddressInv", mod.CUS_EmailAddressInv,
				"CUS_CustomerProjectRegexpValidation", mod.CUS_CustomerProjectRegexpValidation,
				"CUS_ExternalUpdateLogTime", mod.CUS_ExternalUpdateLogTime,
				"CUS_Password", mod.CUS_Password,
				"CUS_InternetUrl", mod.CUS_InternetUrl,
				"CUS_DailyConfirmationInterval", mod.CUS_DailyConfirmationInterval,
				"CUS_DailyConfirmationSentTime", mod.CUS_DailyConfirmationSentTime,
				"CUS_Active", mod.CUS_Active,
				"CUS_ForceDelayReasonOnDelay", mod.CUS_ForceDelayReasonOnDelay,
				"CUS_ForceDamageOnDelay", mod.CUS_ForceDamageOnDelay,
				"CUS_Longitude", mod.CUS_Longitude,
				"CUS_Latitude", mod.CUS_Latitude
				);


			//Save 1:n relations
			foreach (var relation in mod.CustomerOpeningHours)
			{
				// Every opening hour is stamped with the saved parent id, including deleted ones
				// and ones with no save action. This must come after the customer save above, or
				// new customers would get child rows keyed to 0.
				relation.COH_CUS_Id = mod.CUS_Id;
				// Only Save and Delete act on the database. A relation with any other SaveAction
				// has its parent key updated in memory and is not written.
				switch (relation.SaveAction)
				{
					case Model.ModelBase.SaveActions.Save:
						// The returned COH_Id is kept so that saving the same model again updates
						// this row rather than adding a duplicate opening hour.
						relation.COH_Id = (int)ExecuteScalar("k2_cus_save_opening_hour",
							"OFF_Id", mod.OFF_Id,
							"COH_CUS_Id", mod.CUS_Id,
							"COH_Id", relation.COH_Id,
							"COH_WDY_Id", relation.COH_WDY_Id,
							"COH_Open", relation.COH_Open,
							"COH_Close", relation.COH_Close,
							"COH_LunchStart", relation.COH_LunchStart,
							"COH_LunchEnd", relation.COH_LunchEnd
							);
						break;

					case Model.ModelBase.SaveActions.Delete:
						ExecuteNonQuery("k2_cus_delete_opening_hour",
							"OFF_Id", relation.OFF_Id,
							"COH_Id", relation.COH_Id);

						//set the keys of the deleted row to 0 (zero) in the case that it's going to be re-added
						relation.COH_Id = 0;
						break;

				}
			}
			foreach (var relation in mod.CustomerPriceListAccesses)
			{
				relation.CPA_CUS_Id = mod.CUS_Id;
				switch (relation.SaveAction)
				{
					case Model.ModelBase.SaveActions.Save:
						relation.CPA_Id = (int)ExecuteScalar("k2_cus_save_customer_price_list_access",
							"OFF_Id", relation.OFF_Id,
							"CPA_Id", relation.CPA_Id,
							"CPA_CUS_Id", relation.CPA_CUS_Id,
							"CPA_PLI_Id", relation.CPA_PLI_Id
							);
						break;

					case Model.ModelBase.SaveActions.Delete:
						ExecuteNonQuery("k2_cus_delete_customer_price_list_access",
							"OFF_Id", relation.OFF_Id,
							"CPA_Id", relation.CPA_Id);
						//set the keys of the deleted row to 0 (zero) in the case that it's going to be re-added
						relation.CPA_Id = 0;
						break;

				}
			}
			foreach (var relation in mod.CustomerDeliveryOptions)
			{
				relation.CDO_CUS_Id = mod.CUS_Id;
				switch (relation.SaveAction)
				{
					case Model.ModelBase.SaveActions.Save:
						// A delivery option with CDO_DEO_Id 0 is skipped entirely. It is not
						// written, and its CDO_Id keeps whatever value it had.
						if (relation.CDO_DEO_Id != 0)
						{
							relation.CDO_Id = (int)ExecuteScalar("k2_cus_save_customer_delivery_option",
								"OFF_Id", relation.OFF_Id,
								"CDO_Id", relation.CDO_Id,
								"CDO_CUS_Id", relation.CDO_CUS_Id == 0 ? mod.CUS_Id : relation.CDO_CUS_Id,
								"CDO_DEO_Id", relation.CDO_DEO_Id,
								"CDO_SelectedOrHidden", relation.CDO_SelectedOrHidden
								);
						}
						break;

					case Model.ModelBase.SaveActions.Delete:
						// Unlike the other child deletes, this one sends the delivery option and
						// customer ids along with the row id.
						ExecuteNonQuery("k2_cus_delete_customer_delivery_option",
							"OFF_Id", relation.OFF_Id,
							"CDO_Id", relation.CDO_Id,
							"CDO_DEO_Id", relation.CDO_DEO_Id,
							"CDO_CUS_Id", relation.CDO_CUS_Id);
						//set the keys of the deleted row to 0 (zero) in the case that it's going to be re-added
						relation.CDO_Id = 0;
						break;

				}
			}
		}

		public bool LogExternalUpdate(int OFF_Id, int CUS_Id, DateTime CUS_ExternalUpdateLogTime)
		{
			// Only the external update time is written here. The rest of the customer record is
			// left as it is.
			return ExecuteNonQuery("k2_cus_set_external_update_log_time",
				"OFF_Id", OFF_Id.ToString(),
				"CUS_Id", CUS_Id.ToString(),
				"CUS_ExternalUpdateLogTime", CUS_ExternalUpdateLogTime);
		}

		/// <summary>
		/// Return the next free Customer Number
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CUS_Id">The ID of the Customer</param>
		/// <returns>The next free customer number</returns>
		public string GetNextFreeCustomerNumber(int OFF_Id, int CUS_Id)
		{
			// Perform the query
			var res = (string)ExecuteScalar("k2_cus_get_next_free_customer_number",
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id
				);

			return res;
		}

		/// <summary>
		/// Gets the Currency Id by given name, or 0 (zero) if not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CUR_Name">The name of the Currency</param>
		/// <returns>The Id, or 0 (zero) if the name has no match</returns>
		public int GetCurrency(int OFF_Id, string CUR_Name)
		{
			// There is no empty-name check, so an empty or null currency name is always sent to
			// the lookup and returns whatever id it resolves to.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_currency",
						"OFF_Id", OFF_Id,
						"CUR_Name", CUR_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Bank by given name. If name is empty return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="BAN_Name">The name of the Bank</param>
		/// <returns>The Id, or 0 (zero) if the name is empty</returns>
		public int GetOrCreateBank(int OFF_Id, string BAN_Name)
		{
			// Return id 0 if empty name
			if (BAN_Name == "")
				return 0;

			// Only the empty string short-circuits to 0 here. A null name is sent on to the
			// lookup.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_bank",
						"OFF_Id", OFF_Id,
						"BAN_Name", BAN_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Customer Category by given name. If name is empty return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CUC_Name">The name of the Customer Category</param>
		/// <returns>The Id, or 0 (zero) if the name is empty</returns>
		public int GetOrCreateCustomerCategory(int OFF_Id, string CUC_Name)
		{
			// Return id 0 if empty name
			if (CUC_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_customer_category",
						"OFF_Id", OFF_Id,
						"CUC_Name", CUC_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Customer Invoice Interval by given name. If name is empty return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CII_Name">The name of the Invoice Interval</param>
		/// <returns>The Id, or 0 (zero) if the name is empty</returns>
		public int GetOrCreateInvoiceInterval(int OFF_Id, string CII_Name)
		{
			// Return id 0 if empty name
			if (CII_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_invoice_interval",
						"OFF_Id", OFF_Id,
						"CII_Name", CII_Name
						)
					);

		}

		/// <summary>
		/// Gets the Id of an Invoice Template Scheme by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="ITS_Name">The name of the Invoice Template Scheme</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetInvoiceTemplateScheme(int OFF_Id, string ITS_Name)
		{
			// Return id 0 if empty name
			if (ITS_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_invoice_template_scheme",
						"OFF_Id", OFF_Id,
						"ITS_Name", ITS_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Price List by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="PLI_Name">The name of the Price List</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetPriceList(int OFF_Id, string PLI_Name)
		{
			// Return id 0 if empty name
			if (PLI_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_price_list",
						"OFF_Id", OFF_Id,
						"PLI_Name", PLI_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Invoice Fee by given name. If name is empty return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="IAF_Fee">The name of the Invoice Fee</param>
		/// <returns>The Id, or 0 (zero) if the name is empty</returns>
		public int GetOrCreateInvoiceFee(int OFF_Id, string IAF_Fee)
		{
			// Return id 0 if empty name
			if (IAF_Fee == "")
				return 0;

			// Return id 0 if name isn't numeric. Name should always be convertable to decimal since it's stored as decimal.
			if (!Util.IsNumeric(IAF_Fee))
				return 0;

			// The fee text is parsed with decimal.Parse under the current thread culture, so
			// "12.50" is sent as the decimal 12.50, not as text. If the returned id is 0, all
			// customers imported with this fee get no fee link.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_invoice_fee",
						"OFF_Id", OFF_Id,
						"IAF_Fee", decimal.Parse(IAF_Fee)
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Message Group by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="MEG_Name">The name of the Message Group</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetMessageGroup(int OFF_Id, string MEG_Name)
		{
			// Return id 0 if empty name
			if (MEG_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_message_group",
						"OFF_Id", OFF_Id,
						"MEG_Name", MEG_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Route Group by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="ROG_Name">The name of the Route Group</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetRouteGroup(int OFF_Id, string ROG_Name)
		{
			// Return id 0 if empty name
			if (ROG_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_route_group",
						"OFF_Id", OFF_Id,
						"ROG_Name", ROG_Name
						)
					);
		}

		/// <summary>
        /// Find the id of a Web Stylesheet
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="WSS_Name"></param>
        /// <returns>The ID</returns>
		public int GetWebStyleSheet(int OFF_Id, string WSS_Name)
		{
			// Return id 0 if empty name
			if (string.IsNullOrEmpty(WSS_Name))
				return 0;

			// This lookup uses IsNullOrEmpty, so both null and "" return 0 without a database
			// call.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_web_style_sheet",
						"OFF_Id", OFF_Id,
						"WSS_Name", WSS_Name
						)
					);
		}

		public int GetRegion(int OFF_Id, string REG_Name)
		{
			// Return id 0 if empty name
			if (string.IsNullOrEmpty(REG_Name))
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_region",
						"OFF_Id", OFF_Id,
						"REG_Name", REG_Name
						)
					);
		}

		public int GetPriceRoundingType(int OFF_Id, string PRR_Name)
		{
			// Return id 0 if empty name
			if (string.IsNullOrEmpty(PRR_Name))
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_price_rounding_type",
						"OFF_Id", OFF_Id,
						"PRR_Name", PRR_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Accounts Receivable Group by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="ARG_Name">The name of the AccountsReceivableGroup</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetAccountsReceivableGroup(int OFF_Id, string ARG_Name)
		{
			// Return id 0 if empty name
			if (ARG_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_accounts_receivable_group",
						"OFF_Id", OFF_Id,
						"ARG_Name", ARG_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Cost Pool by given name. If name is empty return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CCP_Name">The name of the Cost Pool</param>
		/// <returns>The Id, or 0 (zero) if the name is empty</returns>
		public int GetOrCreateCostPool(int OFF_Id, string CCP_Name)
		{
			// Return id 0 if empty name
			if (CCP_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_cost_pool",
						"OFF_Id", OFF_Id,
						"CCP_Name", CCP_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Statistical Customer by given name. If name is empty return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CSG_Name">The name of the Statistical Customer</param>
		/// <returns>The Id, or 0 (zero) if the name is empty</returns>
		public int GetOrCreateStatisticalCustomer(int OFF_Id, string CSG_Name)
		{
			// Return id 0 if empty name
			if (CSG_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_statistical_customer",
						"OFF_Id", OFF_Id,
						"CSG_Name", CSG_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Employee by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="EMP_Name">The name of the Employee</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetEmployee(int OFF_Id, string EMP_Name)
		{
			// Return id 0 if empty name
			if (EMP_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_employee",
						"OFF_Id", OFF_Id,
						"EMP_Name", EMP_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Fuel Extra Group by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="FEG_Name">The name of the Fuel Extra Group</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetFuelExtraGroup(int OFF_Id, string FEG_Name)
		{
			// Return id 0 if empty name
			if (FEG_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_fuel_extra_group",
						"OFF_Id", OFF_Id,
						"FEG_Name", FEG_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Country by its's name, or 0 (zero) if not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="COU_Name">The name of the Country</param>
		/// <returns>The Id, or 0 (zero) if the name has no match</returns>
		public int GetCountryByName(int OFF_Id, string COU_Name)
		{	
			// There is no empty-name check, so blank country names go to the database like any
			// other name.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_country_by_name",
						"OFF_Id", OFF_Id,
						"COU_Name", COU_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Country by its's code, or 0 (zero) if not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="COU_Code">The code of the Country</param>
		/// <returns>The Id, or 0 (zero) if the code has no match</returns>
		public int GetCountryByCode(int OFF_Id, string COU_Code)
		{
			// There is no empty-code check, so blank codes are sent to the lookup.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_country_by_code",
						"OFF_Id", OFF_Id,
						"COU_Code", COU_Code
						)
					);
		}

		/// <summary>
		/// Gets or creates new Payment Condition by given days. If empty or not a number  return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="IPC_Days">The days of the Payment Condition</param>
		/// <returns>The Id, or 0 (zero) if the days are empty or not a number</returns>
		public int GetOrCreatePaymentCondition(int OFF_Id, string IPC_Days)
		{
			// Return id 0 if empty id
			if (IPC_Days == "")
				return 0;

			// Return id 0 if days aren't numeric. Days should always be convertable to integer since it's stored as an integer.
			if (!Util.IsNumeric(IPC_Days))
				return 0;

			// int.Parse accepts only whole numbers: "30" becomes 30 days, while "30.5" throws a
			// FormatException instead of returning 0.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_payment_condition",
						"OFF_Id", OFF_Id,
						"IPC_Days", int.Parse(IPC_Days)
						)
					);

		}

		/// <summary>
		/// Gets the Id of an ProofOfDeliveryTimeLimits by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="PTL_Name">The name of the Proof Of Delivery Time Limits</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetProofOfDeliveryTimeLimits(int OFF_Id, string PTL_Name)
		{
			// Return id 0 if empty name
			if (PTL_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_proof_of_delivery_time_limit",
						"OFF_Id", OFF_Id,
						"PTL_Name", PTL_Name
						)
					);
		}

		/// <summary>
		/// Gets or creates new Interest Rate by given interest rate. If empty or not a number return 0 (zero)
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="IIR_Interest">The interest of the Interest Rate</param>
		/// <returns>The Id, or 0 (zero) if the interest is empty or not a number</returns>
		public int GetOrCreateInterestRate(int OFF_Id, string IIR_Interest)
		{
			// Return id 0 if empty id
			if (IIR_Interest == "")
				return 0;

			// Return id 0 if id isn't numeric. Name should always be convertable to decimal since it's stored as decimal.
			if (!Util.IsNumeric(IIR_Interest))
				return 0;

			// Interest is parsed with decimal.Parse under the current thread culture, so "8.5" is
			// sent as 8.5m.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_or_create_interest_rate",
						"OFF_Id", OFF_Id,
						"IIR_Interest", decimal.Parse(IIR_Interest)
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Tax Rate by its's rate, or 0 (zero) if the rate is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="TAX_TaxRate">The rate of the Tax Rate</param>
		/// <returns>The Id, or 0 (zero) if the rate is empty or has no match</returns>
		public int GetTaxRate(int OFF_Id, string TAX_TaxRate)
		{

			// Return id 0 if empty name
			if (TAX_TaxRate == "")
				return 0;

			// Return id 0 if id isn't numeric. Name should always be convertable to decimal since it's stored as decimal.
			if (!Util.IsNumeric(TAX_TaxRate))
				return 0;

			// The tax rate is matched by its decimal value, for example "25" is sent as 25m, so
			// the lookup depends on numeric equality, not on how the text was written.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_tax_rate",
						"OFF_Id", OFF_Id,
						"TAX_TaxRate", decimal.Parse(TAX_TaxRate)
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Hub by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="HUB_Name">The name of the Hub</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetHub(int OFF_Id, string HUB_Name)
		{
			// Return id 0 if empty name
			if (HUB_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_hub",
						"OFF_Id", OFF_Id,
						"HUB_Name", HUB_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Invoice Type by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="INT_Name">The name of the Invoice Type</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetOrCreateInvoiceType(int OFF_Id, string INT_Name)
		{
			// Return id 0 if empty name
			if (INT_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_invoice_type",
						"OFF_Id", OFF_Id,
						"INT_Name", INT_Name
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Supplier by its's code, or 0 (zero) if the code is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="SUP_Code">The code of the Supplier</param>
		/// <returns>The Id, or 0 (zero) if the code is empty or has no match</returns>
		public int GetSupplier(int OFF_Id, string SUP_Code)
		{
			// Return id 0 if empty name
			if (SUP_Code == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_supplier",
						"OFF_Id", OFF_Id,
						"SUP_Code", SUP_Code
						)
					);
		}

		/// <summary>
		/// Gets the Id of an Invoice Export Setting by its's name, or 0 (zero) if the name is empty or not found
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="ICS_Name">The name of the Invoice Export Setting</param>
		/// <returns>The Id, or 0 (zero) if the name is empty or has no match</returns>
		public int GetInvoiceExportSetting(int OFF_Id, string ICS_Name)
		{
			// Return id 0 if empty name
			if (ICS_Name == "")
				return 0;

			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_imp_get_invoice_export_setting",
						"OFF_Id", OFF_Id,
						"ICS_Name", ICS_Name
						)
					);
		}

		/// <summary>
		/// Gets dataset containing all Customers for Customer Import Service
		/// </summary>
		/// <param name="OFF_Id"></param>
		/// <returns></returns>
		public DataSet GetCustomerLookUpForImportService(int OFF_Id)
		{
			// The raw DataSet is returned unmapped, and callers read its tables and columns
			// directly.
			return ExecuteDataSet("k2_cus_get_all_for_customer_import_service",
				"OFF_Id", OFF_Id
				);
		}

		/// <summary>
		/// Gets the Opening hours for a given customer
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CUS_Id">The ID of the Customer</param>
		/// <returns>A DataSet containing all the Customer Opening hours</returns>
		public DataSet GetOpeningHours(int OFF_Id, int CUS_Id)
		{
			// Perform Query
			return ExecuteDataSet("k2_cus_get_opening_hours", "OFF_Id", OFF_Id, "CUS_Id", CUS_Id);
		}

		/// <summary>
		/// Deletes an Opening hour
		/// </summary>
		/// <param name="OFF_Id"></param>
		/// <param name="COH_Id"></param>
		/// <returns></returns>
		public bool DeleteOpeningHour(int OFF_Id, int COH_Id)
		{
			// This removes a single opening hour outside Save. A model that still holds the row
			// with a Save action would write it back on the next Save.
			return ExecuteNonQuery("k2_cus_delete_opening_hour", "OFF_Id", OFF_Id, "COH_Id", COH_Id);
		}

		/// <summary>
		/// Saves an Opening Hour
		/// </summary>
		/// <param name="OFF_Id"></param>
		/// <param name="COH_Id"></param>
		/// <param name="COH_CUS_Id"></param>
		/// <param name="COH_WDY_Id"></param>
		/// <param name="COH_Open"></param>
		/// <param name="COH_Close"></param>
		/// <param name="COH_LunchStart"></param>
		/// <param name="COH_LunchEnd"></param>
		/// <returns></returns>
		public int SaveOpeningHour(
			int OFF_Id,
			int COH_Id,
			int COH_CUS_Id,
			Model.Tables.WDY_WeekDay COH_WDY_Id,
			DateTime? COH_Open,
			DateTime? COH_Close,
			DateTime? COH_LunchStart,
			DateTime? COH_LunchEnd)
		{
			// The weekday enum is sent as its integer value. It and the four times pass through
			// NullIfZeroOrEmpty first, unlike the opening-hour writes in Save, which send the
			// model values as they are.
			return
				Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_save_opening_hour",
						"OFF_Id", OFF_Id,
						"COH_Id", COH_Id,
						"COH_CUS_Id", COH_CUS_Id,
						"COH_WDY_Id", NullIfZeroOrEmpty((int)COH_WDY_Id),
						"COH_Open", NullIfZeroOrEmpty(COH_Open),
						"COH_Close", NullIfZeroOrEmpty(COH_Close),
						"COH_LunchStart", NullIfZeroOrEmpty(COH_LunchStart),
						"COH_LunchEnd", NullIfZeroOrEmpty(COH_LunchEnd)
						)
					);
		}

		/// <summary>
		/// Gets the history for a given customer
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CUS_Id">The ID of the Customer</param>
		/// <returns>A DataSet containing all the Customer history</returns>
		public DataSet GetHistory(int OFF_Id, int CUS_Id)
		{
			// Perform Query
			return ExecuteDataSet("k2_cus_get_history", "OFF_Id", OFF_Id, "CUS_Id", CUS_Id);
		}

		/// <summary>
		/// Adds history for a given customer
		/// </summary>
		/// <param name="OFF_Id">The ID of the Office</param>
		/// <param name="CUH_CUS_Id">The ID of the Customer</param>
		/// <param name="CUH_USR_Id">The ID of the User</param>
		/// <param name="CUH_Change">The customer history entry</param>
		/// <returns>The ID of the new entry customer history entry</returns>
		public int AddHistory(int OFF_Id, int CUH_CUS_Id, int CUH_USR_Id, string CUH_Change)
		{
			// Returns the id of the new history entry.
			return Util.CheckForNullInteger(
					ExecuteScalar("k2_cus_add_history",
						"OFF_Id", OFF_Id,
						"CUH_CUS_Id", CUH_CUS_Id,
						"CUH_USR_Id", CUH_USR_Id,
						"CUH_Change", CUH_Change)
					);
		}
	}
}
