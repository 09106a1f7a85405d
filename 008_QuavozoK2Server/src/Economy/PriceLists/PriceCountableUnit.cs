using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists{
	/// <summary>
	/// Access to countable units, the quantity units that price lists can refer to.
	/// </summary>
	public class PriceCountableUnit : DatabaseAccess {

		/// <summary>
		/// Gets all fields and rows of single countable unit.
		/// </summary>
		public DataSet GetSingle(int OFF_Id, int PCU_Id)
		{
			return ExecuteDataSet("k2_pcu_get_single", new object[]
				{
    				"OFF_Id", OFF_Id,
					"PCU_Id", PCU_Id
				});
		}
		/// <summary>
		/// Inserts or updates a countabled unit row, returns PCU_Id for the row in all cases.
		/// </summary>
		public int Save(int OFF_Id, int PCU_Id, int PCU_PRD_Id, int PCU_PRR_Id, string PCU_Name, decimal PCU_DimensionFactor, decimal PCU_LowestUnit, decimal? PCU_DefaultQuantity){
			// An Id of 0 is sent as null, and the procedure then inserts a new row. A non-zero Id
			// updates that row. Either way the row's PCU_Id is returned. PCU_PRD_Id of 0 is also
			// sent as null, while PCU_PRR_Id is always sent as given.
			return Util.CheckForNullInteger(ExecuteScalar("k2_pcu_save", 
				new object[]
				{
					"OFF_Id", OFF_Id,
					"PCU_Id", NullIfZeroOrEmpty(PCU_Id),
					"PCU_PRD_Id", NullIfZeroOrEmpty(PCU_PRD_Id),
					"PCU_PRR_Id", PCU_PRR_Id,
					"PCU_Name", PCU_Name,
					"PCU_DimensionFactor", PCU_DimensionFactor,
					"PCU_LowestUnit", PCU_LowestUnit,
					"PCU_DefaultQuantity", PCU_DefaultQuantity
				}));
		}

		/// <summary>
		/// Returns true if this countable unit is not used in any price list. In all other cases false is returned.
		/// </summary>
		public bool CheckDelete(int OFF_Id, int PCU_Id){
			// The procedure returns a count of references. Only a count of 0, including a null
			// result turned into 0, allows deletion.
			return Util.CheckForNullInteger(ExecuteScalar("k2_pcu_check_delete", new object[]
				{
					"OFF_Id", OFF_Id,
					"PCU_Id", PCU_Id
				})) == 0;
		}
		/// <summary>
		/// Deletes countable unit row if there are no conditions refers to this row.
		/// </summary>
		public bool Delete(int OFF_Id, int PCU_Id){
			// Whether the row is removed while conditions still refer to it is decided inside the
			// procedure.
			return ExecuteNonQuery("k2_pcu_delete", new object[]
				{
					"OFF_Id", OFF_Id,
					"PCU_Id", PCU_Id
				});
		}
		/// <summary>
		/// Changes active state for a given countable unit.
		/// </summary>
		public bool SetActive(int OFF_Id, int PCU_Id, bool PCU_Active){
			return ExecuteNonQuery("k2_pcu_set_active",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCU_Id", PCU_Id,
					"PCU_Active", PCU_Active
				});
		}
		/// <summary>
		/// Returns dataset of countable units, all if parameter is false, only active otherwise.
		/// </summary>
		public DataSet GetAll(int OFF_Id, bool ActiveOnly)
		{
			// When ActiveOnly is false, inactive units are included too.
			return ExecuteDataSet("k2_pcu_get_all", new object[]
				{
    				"OFF_Id", OFF_Id,
					"ActiveOnly", ActiveOnly
				});
		}
		/// <summary>
		/// For data binding: gets one row of given countable unit with all possible columns (extended).
		/// </summary>
		public DataSet GetAllSingle(int OFF_Id, int PCU_Id)
		{
			return ExecuteDataSet("k2_pcu_get_all_single", new object[]
				{
    				"OFF_Id", OFF_Id,
					"PCU_Id", PCU_Id
				});
		}
		/// <summary>
		/// For data binding: gets all price dimensions (up to two) for this office.
		/// </summary>
		public DataSet GetPriceDimensions(int OFF_Id)
		{
			return ExecuteDataSet("k2_pcu_get_price_dimensions", new object[]
				{
    				"OFF_Id", OFF_Id
				});
		}
		/// <summary>
		/// For data binding: gets all rounding types for this office.
		/// </summary>
		public DataSet GetPriceRoundingTypes(int OFF_Id)
		{
			return ExecuteDataSet("k2_pcu_get_price_rounding_types", new object[]
				{
    				"OFF_Id", OFF_Id
				});
		}
	}
}
