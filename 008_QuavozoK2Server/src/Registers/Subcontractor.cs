/*
 * Reads and writes subcontractor records through stored procedures named k2_sco_*, passing the
 * office id with every call so each procedure works within one office. Search returns light models
 * built row by row, while GetSingle and GetAllForExcelExport both read k2_sco_get_single through
 * LoadDataSet, which fills full models and attaches delivery options from a second result table.
 * Save writes the subcontractor first and only then walks its delivery options, because each
 * option needs the parent id that the first call returns. The remaining methods hand raw DataSets
 * from lookup procedures straight back to the caller.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    /// <summary>
    /// The class declares no fields of its own, so every method works only from its arguments and
    /// the inherited Execute helpers.
    /// </summary>
    public class Subcontractor : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        /// <summary>
        /// The model comes back unsaved, with only OFF_Id set and, when k2_sco_get_default returns
        /// a row, the country id from that row. If the data set is empty, SCO_COU_Id keeps the
        /// model's own default.
        /// </summary>
        public Model.Subcontractor GetNew(int OFF_Id)
        {
            var subcontractor = new Model.Subcontractor();
            subcontractor.OFF_Id = OFF_Id;
            var ds = ExecuteDataSet("k2_sco_get_default",
                                    "OFF_Id", OFF_Id);

            if (!Utility.Util.DataSetEmpty(ds))
            {
                // The direct (int) cast requires COU_Id in the first row to hold an integer; a
                // DBNull there throws InvalidCastException instead of leaving the default.
                subcontractor.SCO_COU_Id = (int)ds.Tables[0].Rows[0]["COU_Id"];
            }

            return subcontractor;
        }

        /// <summary>
        /// Changes only the active flag for one subcontractor, without loading or saving the rest
        /// of the model.
        /// </summary>
        public bool SetActive(int OFF_Id, int SCO_Id, bool SCO_Active)
        {
            return ExecuteNonQuery("k2_sco_set_active",
                                    "OFF_Id", OFF_Id,
                                    "SCO_Id", SCO_Id,
                                    "SCO_Active", SCO_Active);
        }

        /// <summary>
        /// The scalar from k2_sco_check_delete goes through CheckForNullInteger, and only a result
        /// of exactly 0 counts as deletable. Any other value, including a negative one, returns
        /// false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SCO_Id)
        {
            return Utility.Util.CheckForNullInteger(
                ExecuteScalar("k2_sco_check_delete",
                                "OFF_Id", OFF_Id,
                                "SCO_Id", SCO_Id)) == 0; // Empty tables
        }

        /// <summary>
        /// Delete does not run the dependency check itself; CheckDelete is the separate query for
        /// that.
        /// </summary>
        public bool Delete(int OFF_Id, int SCO_Id)
        {
            return ExecuteNonQuery("k2_sco_delete",
                                    "OFF_Id", OFF_Id,
                                    "SCO_Id", SCO_Id);
        }

        /// <summary>
        /// Moves one subcontractor a single step in the stored order, with Up choosing the
        /// direction. The position arithmetic lives in the procedure.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int SCO_Id, bool Up)
        {
            return ExecuteNonQuery("k2_sco_change_order",
                                    "OFF_Id", OFF_Id,
                                    "SCO_Id", SCO_Id,
                                    "Up", Up);
        }

        /// <summary>
        /// Re-sorts the ordering of every subcontractor in the office in one call, with falling
        /// passed through to choose the direction.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_sco_change_order_alpha",
                                   "OFF_Id", OFF_Id,
                                   "Falling", falling);
        }

        /// <summary>
        /// These models are filled through LoadAsSearchResult and carry no delivery options; use
        /// GetSingle when the full record is needed.
        /// </summary>
        public List<Model.Subcontractor> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_sco_get_all",
                                        "OFF_Id", OFF_Id,
                                        "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Only the first table is read. No rows gives an empty list, not null.
        /// </summary>
        private List<Model.Subcontractor> FillModelList(DataSet ds)
        {
            var result = new List<Model.Subcontractor>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var subcontractor = new Model.Subcontractor();
                subcontractor.LoadAsSearchResult(row);
                result.Add(subcontractor);
            }

            return result;
        }

        /// <summary>
        /// Indexing [0] cannot go out of range, because LoadDataSet adds a blank model when no row
        /// matches. An unknown SCO_Id therefore yields a new subcontractor with only OFF_Id set,
        /// not null.
        /// </summary>
        public Model.Subcontractor GetSingle(int OFF_Id, int SCO_Id)
        {
            var ds =
                ExecuteDataSet("k2_sco_get_single",
                                "OFF_Id", OFF_Id,
                                "SCO_Id", SCO_Id);

            return LoadDataSet(OFF_Id, ds)[0];
        }

        /// <summary>
        /// Table 0 holds subcontractors and table 1 holds delivery options. The dictionary maps
        /// SCO_Id to model so each option can find its parent. Example: subcontractors 5 and 7 with
        /// options whose SDO_SCO_Id values are 5, 5 and 9 give subcontractor 5 two options, give 7
        /// none, and drop the option for 9.
        /// </summary>
        private List<Model.Subcontractor> LoadDataSet(int OFF_Id, DataSet ds)
        {
            var result = new List<Model.Subcontractor>();
            var dict = new Dictionary<int, Model.Subcontractor>();

            // With no subcontractor rows, a placeholder is stored under key 0, so any option rows
            // with SDO_SCO_Id 0 still attach to it.
            if (ds.Tables[0].Rows.Count == 0)
            {
                result.Add(new Model.Subcontractor { OFF_Id = OFF_Id });
                dict.Add(0, result[0]);
            }
            else
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var subcontractor = new Model.Subcontractor();
                    subcontractor.Load(row);
                    result.Add(subcontractor);
                    // Dictionary.Add throws ArgumentException on a repeated SCO_Id, so the
                    // procedure must return each subcontractor only once.
                    dict.Add(subcontractor.SCO_Id, subcontractor);
                }


            // This line requires a second result table; a procedure returning only one table makes
            // ds.Tables[1] throw.
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                var deliveryOption = new SubcontractorDeliveryOption();
                deliveryOption.Load(row);
                // Options whose parent is not in the first table are skipped without error.
                if (dict.ContainsKey(deliveryOption.SDO_SCO_Id))
                    dict[deliveryOption.SDO_SCO_Id].SubcontractorDeliveryOptions.Add(deliveryOption);
            }

            return result;
        }

        /// <summary>
        /// The subcontractor row is saved before its delivery options, because the options need the
        /// id it returns.
        /// </summary>
        public void Save(Model.Subcontractor mod)
        {
            // Only SCO_Code is turned from null into an empty string before the call; every other
            // field is passed exactly as it stands on the model.
            if (mod.SCO_Code == null)
            {
                mod.SCO_Code = "";
            }

            // The returned scalar is cast straight to int, so the procedure must return the saved
            // row's id. A model from GetNew goes in with its unset id and comes back with the id
            // the procedure returns.
            mod.SCO_Id = (int)ExecuteScalar("k2_sco_save",
                                        "OFF_Id", mod.OFF_Id,
                                        "SCO_Id", mod.SCO_Id,
                                        "SCO_COU_Id", mod.SCO_COU_Id,
                                        "SCO_IPC_Id", mod.SCO_IPC_Id,
                                        "SCO_RPA_Id", mod.SCO_RPA_Id,
                                        "SCO_RPS_Id", mod.SCO_RPS_Id,
                                        "SCO_SII_Id", mod.SCO_SII_Id,
                                        "SCO_FEG_Id", mod.SCO_FEG_Id,
                                        "SCO_CEG_Id", mod.SCO_CEG_Id,
                                        "SCO_IOS_Id", mod.SCO_IOS_Id,
                                        "SCO_WLG_Id", mod.SCO_WLG_Id,
                                        "SCO_CUS_Id", mod.SCO_CUS_Id,
                                        "SCO_CGR_Id", mod.SCO_CGR_Id,
                                        "SCO_SCS_Id", mod.SCO_SCS_Id,
                                        "SCO_REP_Id_SupplierBill", mod.SCO_REP_Id_SupplierBill,
                                        "SCO_SendsInvoice", mod.SCO_SendsInvoice,
                                        "SCO_NoFuelExtra", mod.SCO_NoFuelExtra,
                                        "SCO_NoCurrencyExtra", mod.SCO_NoCurrencyExtra,
                                        "SCO_CreateAutomaticCostPriceItems", mod.SCO_CreateAutomaticCostPriceItems,
                                        "SCO_DoNotSendExternalCredit", mod.SCO_DoNotSendExternalCredit,
                                        "SCO_Code", mod.SCO_Code,
                                        "SCO_LedgerNumber", mod.SCO_LedgerNumber,
                                        "SCO_Name", mod.SCO_Name,
                                        "SCO_ExternalUrl", mod.SCO_ExternalUrl,
                                        "SCO_Descr", mod.SCO_Descr,
                                        "SCO_OrganizationNumber", mod.SCO_OrganizationNumber,
                                        "SCO_VatNumber", mod.SCO_VatNumber,
                                        "SCO_TaxRegistrationEndDate", mod.SCO_TaxRegistrationEndDate,
                                        "SCO_BankAccountNumber", mod.SCO_BankAccountNumber,
                                        "SCO_AccountNoBG", mod.SCO_AccountNoBG,
                                        "SCO_AccountNoPG", mod.SCO_AccountNoPG,
                                        "SCO_IBAN", mod.SCO_IBAN,
                                        "SCO_BIC", mod.SCO_BIC,
                                        "SCO_AddrLine1", mod.SCO_AddrLine1,
                                        "SCO_AddrLine2", mod.SCO_AddrLine2,
                                        "SCO_AddrLine3", mod.SCO_AddrLine3,
                                        "SCO_Company", mod.SCO_Company,
                                        "SCO_Street", mod.SCO_Street,
                                        "SCO_StreetNo", mod.SCO_StreetNo,
                                        "SCO_ZipCode", mod.SCO_ZipCode,
                                        "SCO_City", mod.SCO_City,
                                        "SCO_State", mod.SCO_State,
                                        "SCO_Reference", mod.SCO_Reference,
                                        "SCO_Phone1", mod.SCO_Phone1,
                                        "SCO_Phone2", mod.SCO_Phone2,
                                        "SCO_FaxNo", mod.SCO_FaxNo,
                                        "SCO_EmailAddress", mod.SCO_EmailAddress,
                                        "SCO_Username", mod.SCO_Username,
                                        "SCO_Password", mod.SCO_Password,
                                        "SCO_VATAccountNo", mod.SCO_VATAccountNo,
                                        "SCO_WithholdVAT", mod.SCO_WithholdVAT,
                                        "SCO_StartingDate", mod.SCO_StartingDate
                                      );
            // Each option is stamped with the parent id here, so options added to a subcontractor
            // that was new before this call point at the id just returned.
            foreach (var op in mod.SubcontractorDeliveryOptions)
            {
                op.SDO_SCO_Id = mod.SCO_Id;

                // Options whose SaveAction is neither Save nor Delete cause no database call.
                switch (op.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        {
                            // The id returned by the procedure is written back, so the option
                            // carries the database id after the call.
                            op.SDO_Id = (int)ExecuteScalar("k2_sco_save_subcontractor_delivery_option",
                                                   "OFF_Id", op.OFF_Id,
                                                   "SDO_Id", op.SDO_Id,
                                                   "SDO_SCO_Id", op.SDO_SCO_Id,
                                                   "SDO_DEO_Id", op.SDO_DEO_Id);
                        }
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        {
                            ExecuteNonQuery("k2_sco_delete_subcontractor_delivery_option",
                                            "OFF_Id", op.OFF_Id,
                                            "SDO_Id", op.SDO_Id);
                            // After the row is removed, SDO_Id is reset to 0 so the option no
                            // longer names it. The option itself is not taken out of the list.
                            op.SDO_Id = 0;
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// This and the other DataSet lookups below return the procedure's result unchanged; the
        /// caller reads tables and columns by name.
        /// </summary>
        public DataSet GetAllHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_hubs",
                                        "OFF_Id", OFF_Id);
        }
        /// <summary>
        /// True when the procedure counts at least one match. The current SCO_Id is passed along
        /// with the code. A count of zero or less returns false.
        /// </summary>
        public bool CheckSubcontractorCodeInUse(int OFF_Id, int SCO_Id, string SCO_Code)
        {
            var result = Utility.Util.CheckForNullInteger(ExecuteScalar("k2_sco_count_code",
                                                     "Off_id", OFF_Id,
                                                     "SCO_Id", SCO_Id,
                                                     "SCO_Code", SCO_Code));
            return result > 0;
        }

        /// <summary>
        /// Works like the code check: any count above zero means the ledger number is already used.
        /// </summary>
        public bool CheckSubcontractorLedgerNumberInUse(int OFF_Id, int SCO_Id, string SCO_LedgerNumber)
        {
            var result = Utility.Util.CheckForNullInteger(ExecuteScalar("k2_sco_count_ledgernumber",
                                                        "Off_id", OFF_Id,
                                                        "SCO_Id", SCO_Id,
                                                        "SCO_LedgerNumber", SCO_LedgerNumber));
            return result > 0;
        }

        public DataSet GetAllResourcePricings(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_resource_pricings",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetAllSupplierBillIntervals(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_supplier_bill_intervals",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetPaymentConditions(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_payment_conditions",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetAllFuelExtraGroups(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_fuel_extra_groups",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetOfficeSettings(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_office_settings",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetInternetOrderSettings(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_internet_order_settings",
                                      "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// This reuses the single-record procedure with a null SCO_Id and the same LoadDataSet
        /// path, so each exported model includes its delivery options. When no rows come back, the
        /// list holds one blank placeholder rather than being empty.
        /// </summary>
        public List<Model.Subcontractor> GetAllForExcelExport(int OFF_Id)
        {
            var ds =
                ExecuteDataSet("k2_sco_get_single",
                                "OFF_Id", OFF_Id,
                                "SCO_Id", null);

            return LoadDataSet(OFF_Id, ds);
        }
        /// <summary>
        /// Returns the raw result of the resource-price access lookup for this office.
        /// </summary>
        public DataSet GetResourcePriceAccess(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_resource_pricess_access",
                                     "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Returns the options as a raw DataSet, separate from the SubcontractorDeliveryOptions
        /// collection that GetSingle fills.
        /// </summary>
        public DataSet GetDeliveryOptions(int OFF_Id, int SCO_Id)
        {
            return ExecuteDataSet("k2_sco_get_delivery_options",
                                     "OFF_Id", OFF_Id,
                                     "SCO_Id", SCO_Id);
        }

        /// <summary>
        /// This saves one option by itself through a k2_sdo_ procedure, not the k2_sco_ one used in
        /// Save. The id passes through CheckForNullInteger rather than Save's direct (int) cast.
        /// </summary>
        public int SaveDeliveryOption(int OFF_Id, int SDO_Id, int SDO_DEO_Id, int SDO_SCO_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_sdo_save_delivery_option",
                                                                  "OFF_Id", OFF_Id,
                                                                  "SDO_Id", SDO_Id,
                                                                  "SDO_DEO_Id", SDO_DEO_Id,
                                                                  "SDO_SCO_Id", SDO_SCO_Id));
        }

        /// <summary>
        /// Deletes one delivery option by id without touching the parent subcontractor or any
        /// loaded model.
        /// </summary>
        public bool DeleteDeliveryOption(int OFF_Id, int SDO_Id)
        {
            return ExecuteNonQuery("k2_sdo_delete_delivery_option",
                                                                  "OFF_Id", OFF_Id,
                                                                  "SDO_Id", SDO_Id);
        }
        /// <summary>
        /// Returns the subcontractor lookup read by the supplier import service, as a raw DataSet.
        /// </summary>
        public DataSet GetSubcontractorLookUpForImportService(int OFF_Id)
        {
            return ExecuteDataSet("k2_sco_get_all_for_supplier_import_service",
                                    "OFF_Id", OFF_Id);
        }
        #endregion
       
    }
}
