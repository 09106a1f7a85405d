/*
 * Reads the time prices for a PCC_Id and saves a time price for a PVT_Id, with OFF_Id first in
 * each procedure call.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class TimePrice : CommonPrice
    {
        public DataSet GetPrices(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_ptp_get_prices", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// PTP_UnitMinutes is a required decimal, while both unit prices are objects handed on
        /// without conversion. The two flags go to the procedure as given, and the result is the
        /// converted scalar.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PCC_Id,
            int PVT_Id,
            bool PTP_Scale,
            bool PTP_StartedUnits,
            decimal PTP_UnitMinutes,
            object PTP_UnitPrice,
            object PTP_UnitPriceResource)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_ptp_save",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id,
                "PVT_Id", PVT_Id,
                "PTP_Scale", PTP_Scale,
                "PTP_StartedUnits", PTP_StartedUnits,
                "PTP_UnitMinutes", PTP_UnitMinutes,
                "PTP_UnitPrice", PTP_UnitPrice,
                "PTP_UnitPriceResource", PTP_UnitPriceResource));
        }
    }
}
