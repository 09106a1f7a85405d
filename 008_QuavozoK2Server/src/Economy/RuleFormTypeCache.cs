/*
 * Offers read-only lookups, each running one k2_asc_* stored procedure with OFF_Id and returning
 * its DataSet unchanged, without mapping rows to model objects. Nothing is stored in fields
 * between calls, so every call queries the database again, and any reuse of results is left to the
 * caller. Callers index tables and columns themselves.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;
// ReSharper disable PossibleNullReferenceException

namespace Quavozo.K2.Server.Economy
{
    public class RuleFormTypeCache : DatabaseAccess
    {
        /// <summary>
        /// Accounts and accounting groups come from their own k2_asc_* procedures here, not through
        /// the Account editor class, so rows arrive as raw DataRows rather than models.
        /// </summary>
        public DataSet GetAllAccounts(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_accounts", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllAccountingGroups(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_accounting_groups", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllAddServiceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_add_service_types", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllExpenseTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_expense_types", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllPriceCollectionCalculations(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_price_collection_calculations", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllMaterialsites(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_material_sites", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Customers come through two calls. This one takes only OFF_Id, while GetSpecificCustomer
        /// adds a CUS_Id to fetch one customer directly.
        /// </summary>
        public DataSet GetUsedCustomers(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_used_customers", "OFF_Id", OFF_Id);
        }

        public DataSet GetSpecificCustomer(int OFF_Id, int CUS_Id)
        {
            return ExecuteDataSet("k2_asc_get_specific_customer", "OFF_Id", OFF_Id, "CUS_Id", CUS_Id);
        }

        public DataSet GetAllVehicleTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_vehicle_types", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllServiceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_service_types", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// The office list is requested with an OFF_Id like every other lookup in this class.
        /// </summary>
        public DataSet GetAllOffices(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_offices", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllDrivers(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_drivers", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllVehicles(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_vehicles", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllSubcontractors(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_subcontractors", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllContainers(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_containers", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllPriceLists(int OFF_Id)
        {
            return ExecuteDataSet("k2_asc_get_all_price_lists", "OFF_Id", OFF_Id);
        }

       
    }
}
