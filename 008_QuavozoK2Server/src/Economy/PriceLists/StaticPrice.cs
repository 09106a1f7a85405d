/*
 * Reads the price for a PCC_Id and saves a price with an optional resource price. Both operations
 * go through stored procedures called with OFF_Id first.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class StaticPrice : CommonPrice
    {
        public DataSet GetPrice(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pfp_get_price", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// PFP_Price is required while PFP_PriceResource is nullable, so a save may carry only the
        /// first.
        /// </summary>
        public int Save(int OFF_Id, int PCC_Id, decimal PFP_Price, decimal? PFP_PriceResource)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pfp_save", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PFP_Price", PFP_Price, "PFP_PriceResource", PFP_PriceResource));
        }
    }
}
