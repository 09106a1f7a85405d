/*
 * Reads and writes supplier records through stored procedures named k2_sup_*, passing the office
 * id with every call. Search and GetSingle build Supplier models, and LoadDataSet reads only the
 * first result table, so these models carry no child collections. Save writes the supplier row in
 * one call and stores the returned id back on the model. Methods ending in Old, the employee and
 * vehicle link methods, and the lookups return raw DataSets. Their search variants first translate
 * an enum value into an uppercase mode string that the procedure receives as SearchMode.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Registers.Employees;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    /// <summary>
    /// The class declares no fields, so each call depends only on its arguments and the inherited
    /// Execute helpers.
    /// </summary>
    public class Supplier : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        /// <summary>
        /// Unlike the subcontractor version, no default lookup is run; only OFF_Id is set on the
        /// new model.
        /// </summary>
        public Model.Supplier GetNew(int OFF_Id)
        {
            var supplier = new Model.Supplier();
            supplier.OFF_Id = OFF_Id;

            return supplier;
        }

        /// <summary>
        /// Runs k2_sup_set_default for one supplier within the office.
        /// </summary>
        public List<Model.Supplier> SetDefault(int OFF_Id, int SUP_Id)
        {
            var ds = ExecuteDataSet("k2_sup_set_default",
                                        "OFF_Id", OFF_Id,
                                        "SUP_Id", SUP_Id);

            var suppliers = new List<Model.Supplier>();

            return suppliers;
        }

        /// <summary>
        /// Changes only the active flag; SetActiveOld below issues the identical call.
        /// </summary>
        public bool SetActive(int OFF_Id, int SUP_Id, bool SUP_Active)
        {
            return ExecuteNonQuery("k2_sup_set_active",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id,
                                    "SUP_Active", SUP_Active);
        }

        /// <summary>
        /// Only a checked count of exactly 0 counts as deletable. CheckDeleteOld accepts any value
        /// of 0 or less, so a result of -1 gives false here and true there.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SUP_Id)
        {
            return Utility.Util.CheckForNullInteger(
                ExecuteScalar("k2_sup_check_delete",
                                "OFF_Id", OFF_Id,
                                "SUP_Id", SUP_Id)) == 0; // Empty tables
        }

        /// <summary>
        /// Delete does not check dependencies itself; CheckDelete is the separate query for that.
        /// </summary>
        public bool Delete(int OFF_Id, int SUP_Id)
        {
            return ExecuteNonQuery("k2_sup_delete",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id);
        }

        /// <summary>
        /// Moves one supplier a single step in the stored order, with Up choosing the direction.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int SUP_Id, bool Up)
        {
            return ExecuteNonQuery("k2_sup_change_order",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id,
                                    "Up", Up);
        }

        /// <summary>
        /// Re-sorts the ordering of every supplier in the office in one call, with falling passed
        /// through as the direction.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_sup_change_order_alpha",
                                   "OFF_Id", OFF_Id,
                                   "Falling", falling);
        }

        /// <summary>
        /// This calls the same procedure name as GetAllOld but with only ActiveOnly, whereas
        /// GetAllOld sends SearchText, SearchMode and ShowInactive. The two calls therefore reach
        /// k2_sup_get_all with different parameter sets.
        /// </summary>
        public List<Model.Supplier> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_sup_get_all",
                                        "OFF_Id", OFF_Id,
                                        "ActiveOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first table; an empty result gives an empty list, never null.
        /// </summary>
        private List<Model.Supplier> FillModelList(DataSet ds)
        {
            var result = new List<Model.Supplier>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var supplier = new Model.Supplier();
                supplier.LoadAsSearchResult(row);
                result.Add(supplier);
            }

            return result;
        }

        /// <summary>
        /// [0] always exists, because LoadDataSet adds a blank model when no row is found. An
        /// unknown SUP_Id yields a new supplier with only OFF_Id set.
        /// </summary>
        public Model.Supplier GetSingle(int OFF_Id, int SUP_Id)
        {
            var ds =
                ExecuteDataSet("k2_sup_get_single",
                                "OFF_Id", OFF_Id,
                                "SUP_Id", SUP_Id);

            return LoadDataSet(OFF_Id, ds)[0];
        }

        /// <summary>
        /// Only table 0 is read, so no child rows are attached here. A blank placeholder keyed 0
        /// stands in for an empty result.
        /// </summary>
        private List<Model.Supplier> LoadDataSet(int OFF_Id, DataSet ds)
        {
            var result = new List<Model.Supplier>();
            var dict = new Dictionary<int, Model.Supplier>();


            if (ds.Tables[0].Rows.Count == 0)
            {
                result.Add(new Model.Supplier { OFF_Id = OFF_Id });
                dict.Add(0, result[0]);
            }
            else
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var supplier = new Model.Supplier();
                    supplier.Load(row);
                    result.Add(supplier);
                    // Dictionary.Add throws ArgumentException if the procedure returns the same
                    // SUP_Id twice.
                    dict.Add(supplier.SUP_Id, supplier);
                }

            return result;
        }

        /// <summary>
        /// The whole supplier is written in one procedure call with no child records. The argument
        /// list has to match the procedure's parameters name for name. Unlike the subcontractor
        /// Save, a null SUP_Code is passed on as null.
        /// </summary>
        public void Save(Model.Supplier mod)
        {
            // The direct (int) cast requires the procedure to return the saved id as an integer.
            // That id replaces the model's SUP_Id, so a new supplier leaves this call holding its
            // assigned id.
            mod.SUP_Id = (int)ExecuteScalar("k2_sup_save",
                                        "OFF_Id", mod.OFF_Id,
                                        "SUP_Id", mod.SUP_Id,
                                        "SUP_COU_Id", mod.SUP_COU_Id,
                                        "SUP_IPC_Id", mod.SUP_IPC_Id,
                                        "SUP_RPA_Id", mod.SUP_RPA_Id,
                                        "SUP_RPS_Id", mod.SUP_RPS_Id,
                                        "SUP_SII_Id", mod.SUP_SII_Id,
                                        "SUP_FEG_Id", mod.SUP_FEG_Id,
                                        "SUP_CEG_Id", mod.SUP_CEG_Id,
                                        "SUP_IOS_Id", mod.SUP_IOS_Id,
                                        "SUP_WLG_Id", mod.SUP_WLG_Id,
                                        "SUP_CGR_Id", mod.SUP_CGR_Id,
                                        "SUP_SCS_Id", mod.SUP_SCS_Id,
                                        "SUP_REP_Id_SupplierBill", mod.SUP_REP_Id_SupplierBill,
                                        "SUP_SendsInvoice", mod.SUP_SendsInvoice,
                                        "SUP_NoFuelExtra", mod.SUP_NoFuelExtra,
                                        "SUP_NoCurrencyExtra", mod.SUP_NoCurrencyExtra,
                                        "SUP_CreateAutomaticCostPriceItems", mod.SUP_CreateAutomaticCostPriceItems,
                                        "SUP_Code", mod.SUP_Code,
                                        "SUP_LedgerNumber", mod.SUP_LedgerNumber,
                                        "SUP_Name", mod.SUP_Name,
                                        "SUP_Descr", mod.SUP_Descr,
                                        "SUP_OrganizationNumber", mod.SUP_OrganizationNumber,
                                        "SUP_VatNumber", mod.SUP_VatNumber,
                                        "SUP_TaxRegistrationEndDate", mod.SUP_TaxRegistrationEndDate,
                                        "SUP_BankAccountNumber", mod.SUP_BankAccountNumber,
                                        "SUP_AccountNoBG", mod.SUP_AccountNoBG,
                                        "SUP_AccountNoPG", mod.SUP_AccountNoPG,
                                        "SUP_IBAN", mod.SUP_IBAN,
                                        "SUP_BIC", mod.SUP_BIC,
                                        "SUP_AddrLine1", mod.SUP_AddrLine1,
                                        "SUP_AddrLine2", mod.SUP_AddrLine2,
                                        "SUP_AddrLine3", mod.SUP_AddrLine3,
                                        "SUP_Company", mod.SUP_Company,
                                        "SUP_Street", mod.SUP_Street,
                                        "SUP_StreetNo", mod.SUP_StreetNo,
                                        "SUP_ZipCode", mod.SUP_ZipCode,
                                        "SUP_City", mod.SUP_City,
                                        "SUP_State", mod.SUP_State,
                                        "SUP_Reference", mod.SUP_Reference,
                                        "SUP_Phone1", mod.SUP_Phone1,
                                        "SUP_Phone2", mod.SUP_Phone2,
                                        "SUP_FaxNo", mod.SUP_FaxNo,
                                        "SUP_EmailAddress", mod.SUP_EmailAddress,
                                        "SUP_Username", mod.SUP_Username,
                                        "SUP_Password", mod.SUP_Password,
                                        "SUP_AccountPayables", mod.SUP_AccountPayables,
                                        "SUP_VATAccountNo", mod.SUP_VATAccountNo,
                                        "SUP_WithholdVAT", mod.SUP_WithholdVAT,
                                        "SUP_ExternalUpdateLogTime", mod.SUP_ExternalUpdateLogTime,
                                        "SUP_StartingDate", mod.SUP_StartingDate
                                      );


        }

        /// <summary>
        /// Uses the single-record procedure with a null SUP_Id, then LoadDataSet. An empty result
        /// therefore gives a one-item list holding a blank supplier, not an empty list.
        /// </summary>
        public List<Model.Supplier> GetAllForExcelExport(int OFF_Id)
        {
            var ds =
                ExecuteDataSet("k2_sup_get_single",
                                "OFF_Id", OFF_Id,
                                "SUP_Id", null);

            return LoadDataSet(OFF_Id, ds);
        }

        /// <summary>
        /// The procedure always runs first, and its count is then judged. Example: a code of ""
        /// returns false even if the count is 3. A null code is not equal to "", so it falls
        /// through to the count test.
        /// </summary>
        public bool CheckSupplierCodeInUse(int OFF_Id, int SUP_Id, string SUP_Code)
        {

            object result = ExecuteScalar("k2_sup_count_suppliercodes",
                                                 "OFF_Id", OFF_Id,
                                                 "SUP_Id", SUP_Id,
                                                 "SUP_Code", SUP_Code);
            // A null scalar returns false here, before the count is converted.
            if (result == null || SUP_Code == "")
            { return false; }

            return Util.CheckForNullInteger(result) > 0;
        }
        #endregion

        /// <summary>
        /// The enum maps to "ALL", "NAME" or "REFERENCE". Any other value leaves searchMode null,
        /// and null is what the procedure receives.
        /// </summary>
        public DataSet GetAllOld(int OFF_Id, string KeyWord, Model.Registers.Supplier.SupplierSearchModes SearchType, bool ShowInactive)
        {
            string searchMode = null;

            switch (SearchType)
            {
                case Model.Registers.Supplier.SupplierSearchModes.All:
                    searchMode = "ALL";
                    break;

                case Model.Registers.Supplier.SupplierSearchModes.Name:
                    searchMode = "NAME";
                    break;

                case Model.Registers.Supplier.SupplierSearchModes.Reference:
                    searchMode = "REFERENCE";
                    break;
            }

            return ExecuteDataSet("k2_sup_get_all",
               "OFF_Id", OFF_Id,
               "SearchText", KeyWord,
               "SearchMode", searchMode,
               "ShowInactive", ShowInactive);
        }

        /// <summary>
        /// Same procedure as GetSingle, but the raw DataSet is returned without building models or
        /// adding a placeholder.
        /// </summary>
        public DataSet GetSingleOld(int OFF_Id, int SUP_Id)
        {
            return ExecuteDataSet("k2_sup_get_single",
                                "OFF_Id", OFF_Id,
                                "SUP_Id", SUP_Id);
        }

        public bool SetActiveOld(int OFF_Id, int SUP_Id, bool SUP_Active)
        {
            return ExecuteNonQuery("k2_sup_set_active",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id,
                                    "SUP_Active", SUP_Active);
        }

        /// <summary>
        /// Returns the raw result of k2_sup_get_all_single for one supplier.
        /// </summary>
        public DataSet GetAllSingleOld(int OFF_Id, int SUP_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_single",
                                        "OFF_Id", OFF_Id,
                                        "SUP_Id", SUP_Id);
        }

        /// <summary>
        /// Treats any count of 0 or below as deletable, which differs from CheckDelete's exact-zero
        /// test.
        /// </summary>
        public bool CheckDeleteOld(int OFF_Id, int SUP_Id)
        {
            return Utility.Util.CheckForNullInteger(
                ExecuteScalar("k2_sup_check_delete",
                                "OFF_Id", OFF_Id,
                                "SUP_Id", SUP_Id)) <= 0; // Empty tables
        }

        /// <summary>
        /// Issues the same call as Delete.
        /// </summary>
        public bool DeleteOld(int OFF_Id, int SUP_Id)
        {
            return ExecuteNonQuery("k2_sup_delete",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id);
        }

        /// <summary>
        /// These lookup methods each return one procedure's DataSet for the office without changes.
        /// </summary>
        public DataSet GetOfficeSettings(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_office_settings",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetAllFuelExtraGroups(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_fuel_extra_groups",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetAllSupplierBillIntervals(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_supplier_bill_intervals",
                                    "OFF_Id", OFF_Id);
        }

        public DataSet GetAllResourceResourcePricings(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_resource_pricings",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetPaymentConditions(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_payment_conditions",
                                      "OFF_Id", OFF_Id);
        }

        public DataSet GetInternetOrderSettings(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_internet_order_settings",
                                      "OFF_Id", OFF_Id);
        }
        public DataSet GetResourcePriceAccess(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_resource_pricess_access",
                                     "OFF_Id", OFF_Id);
        }
        /// <summary>
        /// Each search mode becomes a fixed uppercase code before the call. A mode outside the six
        /// cases leaves searchMode null. SUP_Id is sent so the procedure receives the supplier
        /// alongside the filter.
        /// </summary>
        public DataSet GetAllEmployees(int OFF_Id, int SUP_Id, string SearchText, Model.Registers.Employees.Employee.EmployeeSearchModes SearchMode, bool ShowInactive)
        {
            string searchMode = null;

            switch (SearchMode)
            {
                case Model.Registers.Employees.Employee.EmployeeSearchModes.CallNumber:
                    searchMode = "CALLNO";
                    break;

                case Model.Registers.Employees.Employee.EmployeeSearchModes.EmployeeNo:
                    searchMode = "EMPNO";
                    break;

                case Model.Registers.Employees.Employee.EmployeeSearchModes.FirstName:
                    searchMode = "FIRSTNAME";
                    break;

                case Model.Registers.Employees.Employee.EmployeeSearchModes.LastName:
                    searchMode = "LASTNAME";
                    break;

                case Model.Registers.Employees.Employee.EmployeeSearchModes.PersonalNumber:
                    searchMode = "PERSONALNO";
                    break;


                case Model.Registers.Employees.Employee.EmployeeSearchModes.All:
                    searchMode = "ALL";
                    break;
            }

            return ExecuteDataSet("k2_sup_get_all_employees", 
                "OFF_Id", OFF_Id, 
                "SearchText", SearchText,
               "SearchMode", searchMode,
               "ShowInactive", ShowInactive,
               "SUP_Id", SUP_Id
               );
        }

        /// <summary>
        /// Stores the Connected flag for one employee and supplier pair; linking several employees
        /// takes one call each.
        /// </summary>
        public bool SaveEmployeesConnected(int OFF_Id, int SUP_Id, int EMP_Id, bool Connected)
        {
            return ExecuteNonQuery("k2_sup_save_employee_connected",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id,
                                    "EMP_Id", EMP_Id,
                                    "Connected", Connected);
        }

        /// <summary>
        /// Returns the employees tied to one supplier as a raw DataSet, with no search filter.
        /// </summary>
        public DataSet GetAllEmployeesForSupplier(int OFF_Id, int SUP_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_employees_for_supplier", "OFF_Id", OFF_Id, "SUP_Id", SUP_Id);
        }

        /// <summary>
        /// Only five modes are mapped here, with no case for an all-fields search; any other value
        /// is sent as a null SearchMode.
        /// </summary>
        public DataSet GetAllVehicles(int OFF_Id, int SUP_Id, string SearchText, Model.Registers.Vehicle.VehicleSearchTypes SearchMode, bool ShowInactive)
        {
            string searchMode = null;

            switch (SearchMode)
            {
                case Model.Registers.Vehicle.VehicleSearchTypes.Name:
                    searchMode = "NAME";
                    break;

                case Model.Registers.Vehicle.VehicleSearchTypes.Number:
                    searchMode = "NUMBER";
                    break;

                case Model.Registers.Vehicle.VehicleSearchTypes.Brand:
                    searchMode = "BRAND";
                    break;

                case Model.Registers.Vehicle.VehicleSearchTypes.Model:
                    searchMode = "MODEL";
                    break;

                case Model.Registers.Vehicle.VehicleSearchTypes.RegNo:
                    searchMode = "REGNO";
                    break;
            } 
            
            return ExecuteDataSet("k2_sup_get_all_Vehicles",
                "OFF_Id", OFF_Id,
                "SearchText", SearchText,
               "SearchMode", searchMode,
               "ShowInactive", ShowInactive,
               "SUP_Id", SUP_Id);
        }
        
        /// <summary>
        /// Stores the Connected flag for one vehicle and supplier pair, one call per vehicle.
        /// </summary>
        public bool SaveVehiclesConnected(int OFF_Id, int SUP_Id, int VHC_Id, bool Connected)
        {
            return ExecuteNonQuery("k2_sup_save_vehicle_connected",
                                    "OFF_Id", OFF_Id,
                                    "SUP_Id", SUP_Id,
                                    "VHC_Id", VHC_Id,
                                    "Connected", Connected);
        }

        /// <summary>
        /// Returns the vehicles tied to one supplier, unfiltered.
        /// </summary>
        public DataSet GetAllVehiclesForSupplier(int OFF_Id, int SUP_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_vehicles_for_supplier", "OFF_Id", OFF_Id, "SUP_Id", SUP_Id);
        }

        /// <summary>
        /// Returns the raw data set from a dedicated export procedure, unlike GetAllForExcelExport,
        /// which builds models from the single-record procedure.
        /// </summary>
        public DataSet GetAllForExcelExportOld(int OFF_Id)
        {
            DataSet ds = ExecuteDataSet("k2_sup_get_all_for_excel_export", "OFF_Id", OFF_Id);
            return ds;
        }

        /// <summary>
        /// Returns the supplier lookup read by the supplier import service.
        /// </summary>
        public DataSet GetSupplierLookUpForImportService(int OFF_Id)
        {
            return ExecuteDataSet("k2_sup_get_all_for_supplier_import_service",
                                    "OFF_Id", OFF_Id);
        }
    }
}
