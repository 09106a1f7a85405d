/*
 * Reads and writes price rows keyed by PCC_Id, PVT_Id and a scale flag, where each saved row
 * carries a weight and a distance. GetAllWeights and GetAllIntervals read with that same key.
 * GetAllPriceRows adds a PWP_Distance to it. Delete takes the key rather than a row id, and Save
 * passes no row id either. Every call sends OFF_Id first.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class WeightKilometerPrice : CommonPrice
    {
        public DataSet GetAllPriceVehicleTypes(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pwp_get_all_price_vehicle_types", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// Adds PWP_Distance to the key sent to the procedure.
        /// </summary>
        public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, int PVT_Id, bool Scale, decimal PWP_Distance)
        {
            return ExecuteDataSet("k2_pwp_get_all_price_rows", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "Scale", Scale, "PWP_Distance", PWP_Distance);
        }
        public DataSet GetAllWeights(int OFF_Id, int PCC_Id, int PVT_Id, bool Scale)
        {
            return ExecuteDataSet("k2_pwp_get_all_weights", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "Scale", Scale);
        }
        public DataSet GetAllIntervals(int OFF_Id, int PCC_Id, int PVT_Id, bool Scale)
        {
            return ExecuteDataSet("k2_pwp_get_all_intervals", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "Scale", Scale);
        }
        /// <summary>
        /// Takes no row id, only PCC_Id, PVT_Id and Scale.
        /// </summary>
        public bool Delete(int OFF_Id, int PCC_Id, int PVT_Id, bool Scale)
        {
            return ExecuteNonQuery("k2_pwp_delete", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "Scale", Scale);
        }
        /// <summary>
        /// The call carries the key, both nullable prices, the weight and the distance. The int
        /// returned is the converted scalar.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PCC_Id,
            int PVT_Id,
            bool Scale,
            decimal? PWP_Price,
            decimal? PWP_PriceResource,
            decimal PWP_Weight, decimal PWP_distance)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_pwp_save",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id,
                "PVT_Id", PVT_Id,
                "Scale", Scale,
                "PWP_Price", PWP_Price,
                "PWP_PriceResource", PWP_PriceResource,
                "PWP_Weight", PWP_Weight,
                "PWP_distance", PWP_distance));
        }
    }
}
