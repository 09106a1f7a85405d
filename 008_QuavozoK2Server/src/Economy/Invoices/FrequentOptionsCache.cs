/*
 * Fetches, for one OFF_Id, the raw DataSets of tax rates, accounts, accounting groups, cost pools
 * and regions from the k2_inv_cache_* procedures. Each method is one independent call with no
 * shared state, and the class keeps nothing in memory, so any caching is left to its callers.
 */
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class FrequentOptionsCache : DatabaseAccess
    {
        public DataSet GetAllTaxRates(int OFF_Id)
        {
            return ExecuteDataSet("k2_inv_cache_get_tax_rates", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllAccounts(int OFF_Id)
        {
            return ExecuteDataSet("k2_inv_cache_get_accounts", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllAccouningGroups(int OFF_Id)
        {
            return ExecuteDataSet("k2_inv_cache_get_accounting_groups", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllCostPools(int OFF_Id)
        {
            return ExecuteDataSet("k2_inv_cache_get_cost_pools", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_inv_cache_get_regions", "OFF_Id", OFF_Id);
        }
    }
}
