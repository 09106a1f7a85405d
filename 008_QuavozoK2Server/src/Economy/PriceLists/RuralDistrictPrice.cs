/*
 * Reads the price factors for a PCC_Id and saves a factor for a given rural district, with OFF_Id
 * first in each procedure call.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class RuralDistrictPrice : CommonPrice
    {
        public DataSet GetPrices(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_prp_get_prices", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// PRP_PriceFactor is typed object, so any value, null included, is handed to the procedure
        /// without conversion in C#. The scalar result is converted through
        /// Util.CheckForNullInteger.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PCC_Id,
            int RDI_Id,
            object PRP_PriceFactor)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_prp_save",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id,
                "RDI_Id", RDI_Id,
                "PRP_PriceFactor", PRP_PriceFactor));;
        }
    }
}
