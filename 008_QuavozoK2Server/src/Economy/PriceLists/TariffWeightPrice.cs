/*
 * Writes and reads weight-based price rows for a PCC_Id, split by PVT_Id and TAR_Id. It also lists
 * the price vehicle types for a PCO_Id and the tariffs for a PCC_Id. All calls send OFF_Id first.
 * Save returns the converted scalar, and Delete returns the ExecuteNonQuery bool for one PTA_Id.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class TariffWeightPrice : CommonPrice
    {
        /// <summary>
        /// Sends the row's PTA_Id with both PVT_Id and TAR_Id. The weight is required, while the
        /// price is nullable.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PTA_Id,
            int PCC_Id,
            int PVT_Id,
            int TAR_Id,
            decimal PTA_Weight,
            bool PTA_Scale,
            decimal? PTA_Price)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_pta_save",
                "OFF_Id", OFF_Id,
                "PTA_Id", PTA_Id,
                "PCC_Id", PCC_Id,
                "PVT_Id", PVT_Id,
                "TAR_Id", TAR_Id,
                "PTA_Weight", PTA_Weight,
                "PTA_Scale", PTA_Scale,
                "PTA_Price", PTA_Price));
        }
        public DataSet GetAllPriceVehicleTypes(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pta_get_all_price_vehicle_types", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }
        public DataSet GetAllTariffs(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pta_get_all_tariffs", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// Rows are selected by PCC_Id, PVT_Id and the PTA_Scale flag. TAR_Id is not among the read
        /// parameters, although Save stores it.
        /// </summary>
        public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, int PVT_Id, bool PTA_Scale)
        {
            return ExecuteDataSet("k2_pta_get_all_price_rows", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "PTA_Scale", PTA_Scale);
        }
        public bool Delete(int OFF_Id, int PTA_Id)
        {
            return ExecuteNonQuery("k2_pta_delete", "OFF_Id", OFF_Id, "PTA_Id", PTA_Id);
        }        
    }
}
