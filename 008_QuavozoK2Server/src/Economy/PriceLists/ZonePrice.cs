/*
 * Saves prices between a from-zone and a to-zone per PCC_Id and PVT_Id. It also reads the price
 * vehicle types, price zones, a price type value and the one-way and two-way price sets, each for
 * a PCC_Id with OFF_Id first.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class ZonePrice : CommonPrice
    {
        /// <summary>
        /// Only PZO_Id_From passes through NullIfZeroOrEmpty before being sent. PZO_Id_To and the
        /// object PZP_Price go as given.
        /// </summary>
        public int Save(int OFF_Id, int PCC_Id, int PVT_Id, int PZO_Id_From, int PZO_Id_To, object PZP_Price)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pzp_save", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "PZO_Id_From", NullIfZeroOrEmpty(PZO_Id_From), "PZO_Id_To", PZO_Id_To, "PZP_Price", PZP_Price));
        }
        public DataSet GetAllPriceVehicleTypes(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pzp_get_all_price_vehicle_types", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        public DataSet GetAllPriceZones(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pzp_get_all_price_zones", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// Returns the scalar for a PCC_Id after Util.CheckForNullInteger.
        /// </summary>
        public int GetPricePriceType(int OFF_Id, int PCC_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pzp_get_price_price_type", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id));
        }
        /// <summary>
        /// Two-way and one-way prices come from separate procedures that take the same OFF_Id and
        /// PCC_Id.
        /// </summary>
        public DataSet GetTwoWayPrices(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pzp_get_two_way_prices", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        public DataSet GetOneWayPrices(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pzp_get_one_way_prices", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
    }
}
