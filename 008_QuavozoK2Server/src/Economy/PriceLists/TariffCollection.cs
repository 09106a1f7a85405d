/*
 * Manages tariff collections under a SEL_Id and the tariff chosen for each pair of price zones
 * within a collection. The basic operations mirror Tariff: list, single reads, save, rename,
 * activate, reorder and delete, plus a separate CheckDelete. The zone side reads price zone
 * collections and zones by SEL_Id, and tariffs and combinations by TCO_Id.
 * SaveTariffZoneCombination then writes one triple of from-zone, to-zone and TAR_Id. Every
 * procedure call passes OFF_Id first, and ParentId holds no state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
	public class TariffCollection : DatabaseAccess, IChildK2ServerComponent
	{
		/// <summary>
		/// Always reads 0 and discards writes.
		/// </summary>
		public int ParentId
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}
		/// <summary>
		/// True when the UseCount value converts to false, because the converted bool is negated.
		/// </summary>
		public bool CheckDelete(int OFF_Id, int TCO_Id)
		{
			return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_tco_check_delete", "UseCount", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id));
		}

		public bool Delete(int OFF_Id, int TCO_Id)
		{
			return ExecuteNonQuery("k2_tco_delete", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
		}
		/// <summary>
		/// Filters by SEL_Id and calls the list procedure ending in _old.
		/// </summary>
		public DataSet GetAll(int OFF_Id, int SEL_Id)
		{
			return ExecuteDataSet("k2_tco_get_all_old", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
		}
		public DataSet GetAllSingle(int OFF_Id, int TCO_Id)
		{
			return ExecuteDataSet("k2_tco_get_all_single", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
		}
		public bool SetActive(int OFF_Id, int TCO_Id, bool TCO_Active)
		{
			return ExecuteNonQuery("k2_tco_set_active",
				"OFF_Id", OFF_Id,
				"TCO_Id", TCO_Id,
				"TCO_Active", TCO_Active);
		}
		public bool SetDefault(int OFF_Id, int TCO_Id)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public bool SetName(int OFF_Id, int TCO_Id, string TCO_Name)
		{
			return ExecuteNonQuery("k2_tco_set_name", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id, "TCO_Name", TCO_Name);
		}
		/// <summary>
		/// Returns false with no database call.
		/// </summary>
		public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
		{
			return false;
		}
		/// <summary>
		/// Moves one step using the up flag. This class has no drag overload.
		/// </summary>
		public bool ChangeOrder(int OFF_Id, int TCO_Id, bool up)
		{
			return ExecuteNonQuery("k2_tco_change_order", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id, "up", up);
		}
		public DataSet GetSingle(int OFF_Id, int TCO_Id)
		{
			return ExecuteDataSet("k2_tco_get_single", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
		}
		/// <summary>
		/// Passes SEL_Id with name and description, and unlike Tariff.Save it sends no code. The
		/// int returned is the converted scalar.
		/// </summary>
		public int Save(
			int OFF_Id,
			int TCO_Id,
			int SEL_Id,
			string TCO_Name,
			string TCO_Descr)
		{
			return Util.CheckForNullInteger(ExecuteScalar(
				"k2_tco_save",
				"OFF_Id", OFF_Id,
				"TCO_Id", TCO_Id,
				"SEL_Id", SEL_Id,
				"TCO_Name", TCO_Name,
				"TCO_Descr", TCO_Descr));
		}
        /// <summary>
        /// Writes one combination of from-zone, to-zone and tariff for TCO_Id. It returns only the
        /// ExecuteNonQuery bool, unlike Save, which returns an int.
        /// </summary>
        public bool SaveTariffZoneCombination(int OFF_Id, int TCO_Id, int PZO_Id_From, int PZO_Id_To, int TAR_Id)
        {
            return ExecuteNonQuery(
                "k2_tco_save_tariff_zone_combination",
                "OFF_Id", OFF_Id,
                "TCO_Id", TCO_Id,
                "PZO_Id_From", PZO_Id_From,
                "PZO_Id_To", PZO_Id_To,
                "TAR_Id", TAR_Id);
        }
        public DataSet GetAllTariffCombinations(int OFF_Id, int TCO_Id)
        {
            return ExecuteDataSet("k2_tco_get_all_tariff_combinations", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
        }
        /// <summary>
        /// Narrows combinations to one PZC_Id and one starting zone PZO_Id_From.
        /// GetAllTariffCombinations returns them for the whole TCO_Id.
        /// </summary>
        public DataSet GetAllTariffCombinationsZone(int OFF_Id, int TCO_Id, int PZC_Id, int PZO_Id_From)
        {
            return ExecuteDataSet("k2_tco_get_all_tariff_combinations_zone", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id, "PZC_Id", PZC_Id, "PZO_Id_From", PZO_Id_From);
        }
        public DataSet GetAllTariffs(int OFF_Id, int TCO_Id)
        {
            return ExecuteDataSet("k2_tco_get_all_tariffs", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
        }
        /// <summary>
        /// Both zone reads are keyed by SEL_Id rather than TCO_Id.
        /// </summary>
        public DataSet GetAllPriceZoneCollections(int OFF_Id, int SEL_Id)
        {
            return ExecuteDataSet("k2_tco_get_all_price_zone_collections", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
        }
        public DataSet GetAllPriceZones(int OFF_Id, int SEL_Id)
        {
            return ExecuteDataSet("k2_tco_get_all_price_zones", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
        }
	}
}
