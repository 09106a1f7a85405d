/*
 * Stores product prices between two price zones, row by row through SaveQuick, with
 * CommitQuickSave as a separate call that takes only OFF_Id. Reads list products and price zones
 * for a PCC_Id, and price rows for a product, starting zone and scale flag. Delete removes a row
 * by PZR_Id. Every call passes OFF_Id first.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class ZoneProductPrice : CommonPrice
    {
        /// <summary>
        /// Takes no row id, so what it commits is left to the procedure given OFF_Id alone.
        /// </summary>
        public bool CommitQuickSave(int OFF_Id)
        {
            return ExecuteNonQuery("k2_pzr_commit_quick_save", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Passes the row's PZR_Id with product, from-zone, to-zone, quantity, scale flag and a
        /// nullable price, and returns the converted scalar.
        /// </summary>
        public int SaveQuick(
            int OFF_Id,
            int PZR_Id,
            int PCC_Id,
            int PRO_Id,
            int PZO_Id_From,
            int PZO_Id_To,
            int PZR_Quantity,
            bool PZR_Scale,
            decimal? PZR_Price)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_pzr_save_quick",
                "OFF_Id", OFF_Id,
                "PZR_Id", PZR_Id,
                "PCC_Id", PCC_Id,
                "PRO_Id", PRO_Id,
                "PZO_Id_From", PZO_Id_From,
                "PZO_Id_To", PZO_Id_To,
                "PZR_Quantity", PZR_Quantity,
                "PZR_Scale", PZR_Scale,
                "PZR_Price", PZR_Price));
        }
        public DataSet GetAllProducts(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pzr_get_all_products", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        public DataSet GetAllPriceZones(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pzw_get_all_price_zones", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }
        /// <summary>
        /// Rows are filtered by product, PZO_Id_From and the scale flag. The to-zone is not a read
        /// parameter.
        /// </summary>
        public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, int PRO_Id, int PZO_Id_From, bool PZR_Scale)
        {
            return ExecuteDataSet("k2_pzr_get_all_price_rows", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PRO_Id", PRO_Id, "PZO_Id_From", PZO_Id_From, "PZR_Scale", PZR_Scale);
        }
        public bool Delete(int OFF_Id, int PZR_Id)
        {
            return ExecuteNonQuery("k2_pzr_delete", "OFF_Id", OFF_Id, "PZR_Id", PZR_Id);
        }

    }
}
