/*
 * Reads and writes zone weight prices keyed by PCC_Id, PVT_Id, a from and a to PZO_Id, a weight
 * and the PZW_Scale flag. Lookups return vehicle types, zones and price rows as DataSets.
 * SaveQuick writes one price row per call, and CommitQuickSave is a separate call that takes only
 * OFF_Id.
 */
using System.Data;
using Quavozo.K2.Model.Economy.PriceLists;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists {
    public class ZoneWeightPrice : CommonPrice {

        public bool CommitQuickSave(int OFF_Id) {
            return ExecuteNonQuery("k2_pzw_commit_quick_save",
                "OFF_Id", OFF_Id);
        }

        public int SaveQuick(int OFF_Id, int PZW_Id, int PCC_Id, int PVT_Id, int PZO_Id_From, int PZO_Id_To, decimal PZW_Weight, bool PZW_Scale, decimal? PZW_Price) {
            // PZW_Price is nullable and passed unchanged, and the scalar goes through
            // Util.CheckForNullInteger before being returned as an int.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pzw_save_quick",
                "OFF_Id", OFF_Id, "PZW_Id", PZW_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "PZO_Id_From", PZO_Id_From, "PZO_Id_To", PZO_Id_To, "PZW_Weight", PZW_Weight, "PZW_Scale", PZW_Scale, "PZW_Price", PZW_Price));
        }

        public DataSet GetAllPriceVehicleTypes(int OFF_Id, int PCC_Id) {
            return ExecuteDataSet("k2_pzw_get_all_price_vehicle_types",
                "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }

        public DataSet GetAllPriceZones(int OFF_Id, int PCC_Id) {
            return ExecuteDataSet("k2_pzw_get_all_price_zones",
                "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }

        public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, int PVT_Id, int PZO_Id_From, bool PZW_Scale) {
            // Rows are filtered by PCC_Id, PVT_Id, PZO_Id_From and PZW_Scale. No destination zone
            // is passed, unlike SaveQuick, which takes PZO_Id_To.
            return ExecuteDataSet("k2_pzw_get_all_price_rows",
                "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PVT_Id", PVT_Id, "PZO_Id_From", PZO_Id_From, "PZW_Scale", PZW_Scale);
        }

        public bool Delete(int OFF_Id, int PZW_Id) {
            return ExecuteNonQuery("k2_pzw_delete",
                "OFF_Id", OFF_Id, "PZW_Id", PZW_Id);
        }
    }
}
