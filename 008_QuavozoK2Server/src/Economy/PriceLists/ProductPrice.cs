/*
 * Reads and writes product price rows through stored procedures. Each call passes a procedure
 * name, then alternating parameter names and values, with OFF_Id first. Rows are fetched for a
 * PCC_Id and a scale flag, and products for a PCO_Id. Save and Delete each change a single row.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class ProductPrice : CommonPrice
    {
        public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, bool Scale)
        {
            return ExecuteDataSet("k2_ppr_get_all_price_rows", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "Scale", Scale);
        }
        public DataSet GetAllProducts(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_ppr_get_all_products", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }
        /// <summary>
        /// PPR_Price is nullable, so a row can be saved without a price. The scalar result goes
        /// through Util.CheckForNullInteger to give the int returned.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PCC_Id,
            int PRO_Id,
            int PPR_Quantity,
            bool PPR_Scale,
            decimal? PPR_Price)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_ppr_save",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id,
                "PRO_Id", PRO_Id,
                "PPR_Quantity", PPR_Quantity,
                "PPR_Scale", PPR_Scale,
                "PPR_Price", PPR_Price));
        }
        public bool Delete(int OFF_Id, int PPR_Id)
        {
            return ExecuteNonQuery("k2_ppr_delete", "OFF_Id", OFF_Id, "PPR_Id", PPR_Id);
        }
    }
}
