/*
 * Reads the prices for a PCC_Id and saves a price for a given HUB_Id, with OFF_Id first in each
 * procedure call.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class SpecificPrice : CommonPrice
    {
        public DataSet GetPrices(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_psp_get_prices", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// PSP_Price is an object and is handed on without conversion. The int returned comes from
        /// Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int PCC_Id, int HUB_Id, object PSP_Price)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_psp_save", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "HUB_Id", HUB_Id, "PSP_Price", PSP_Price));
        }
    }
}
