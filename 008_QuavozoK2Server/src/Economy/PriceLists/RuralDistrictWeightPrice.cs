/*
 * Saves weight-based price rows for an RDI_Id and PCC_Id and lists rural districts for a PCO_Id.
 * Reads price rows for a PCC_Id and a scale flag, and deletes rows by PRW_Id. Every call passes
 * OFF_Id first.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class RuralDistrictWeightPrice : CommonPrice
    {
        /// <summary>
        /// Sends the row's own PRW_Id alongside the keys. The weight is a required decimal, while
        /// the price is nullable. The int returned is the converted scalar.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PRW_Id,
            int PCC_Id,
            int RDI_Id,
            decimal PRW_Weight,
            bool PRW_Scale,
            decimal? PRW_Price)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_prw_save",
                "OFF_Id", OFF_Id,
                "PRW_Id", PRW_Id,
                "PCC_Id", PCC_Id,
                "RDI_Id", RDI_Id,
                "PRW_Weight", PRW_Weight,
                "PRW_Scale", PRW_Scale,
                "PRW_Price", PRW_Price));
        }
        public DataSet GetAllRuralDistricts(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_prw_get_all_rural_districts", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }
        /// <summary>
        /// Rows are selected by PCC_Id and the PRW_Scale flag only, and no RDI_Id is sent for this
        /// read.
        /// </summary>
        public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, bool PRW_Scale)
        {
            return ExecuteDataSet("k2_prw_get_all_price_rows", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PRW_Scale", PRW_Scale);
        }
        public bool Delete(int OFF_Id, int PRW_Id)
        {
            return ExecuteNonQuery("k2_prw_delete", "OFF_Id", OFF_Id, "PRW_Id", PRW_Id);
        }
    }    
}
