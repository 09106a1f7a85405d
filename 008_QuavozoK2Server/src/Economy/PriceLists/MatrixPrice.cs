using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists{
	/// <summary>
	/// Describes one matrix price record.
	/// </summary>
	public class MatrixPrice : CommonPrice {
		
		/// <summary>
		/// Gets all countable units marked as active (except for one marked as invisible).
		/// </summary>
		public DataSet GetAllPriceCountableUnits(int OFF_Id){
			// Every method below only forwards its arguments. All filtering and calculation rules
			// live in the named stored procedures.
			return ExecuteDataSet("k2_pgp_get_all_price_countable_units",
				new object[]{
					"OFF_Id", OFF_Id
				});
		}
		/// <summary>
		/// Gets all generic price countgeries. 
		/// </summary>
		public DataSet GetAllGenericPriceTypes(int OFF_Id){
			return ExecuteDataSet("k2_pgp_get_all_generic_price_types",
				new object[]{
					"OFF_Id", OFF_Id
				});
		}
		/// <summary>
		/// Gets current options for computing price according to quantines on order or according to best or worst or step or scale price or relation to base price.
		/// </summary>
		public DataSet GetPriceCollectionCalculation(int OFF_Id, int PCC_Id){
			return ExecuteDataSet("k2_pgp_get_price_collection_calculation",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Gets all conditions for this price list.
		/// </summary>
		public DataSet GetAllConditions(int OFF_Id, int PCC_Id){
			return ExecuteDataSet("k2_pgp_get_all_conditions",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Gets all vehicle types imprted in this price list.
		/// </summary>
		public DataSet GetAllPriceVehicleTypes(int OFF_Id, int PCC_Id){
			return ExecuteDataSet("k2_pgp_get_all_price_vehicle_types",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Gets all material sites (actually non-delivery sites) as Source for the commodities.
		/// </summary>
		public DataSet GetAllMaterialSites(int OFF_Id){
			return ExecuteDataSet("k2_pgp_get_all_material_sites",
				new object[]{
					"OFF_Id", OFF_Id
				});
		}
		/// <summary>
		/// Gets all zones that are present in this price list (any or zone part of address).
		/// </summary>
		public DataSet GetAllPriceZones(int OFF_Id, int PCC_Id){
			return ExecuteDataSet("k2_pgp_get_all_price_zones",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Gets all delivery hubs if parameter is false, or only main hubs otherwise.
		/// </summary>
		public DataSet GetAllHubs(int OFF_Id, bool onlyMain){
			return ExecuteDataSet("k2_pgp_get_all_hubs",
				new object[]{
					"OFF_Id", OFF_Id,
					"OnlyMain", onlyMain
				});
		}
		/// <summary>
		/// Gets all rural districts that are present in this price list (any or rural district part of address).
		/// </summary>
		public DataSet GetAllRuralDistricts(int OFF_Id, int PCC_Id){
			return ExecuteDataSet("k2_pgp_get_all_rural_districts",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Gets all tariffs that are present in this price list (any or tariffs part of address).
		/// </summary>
		public DataSet GetAllTariffs(int OFF_Id, int PCC_Id){
			return ExecuteDataSet("k2_pgp_get_all_tariffs",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Get all products (coefficients) of a given office/delivery product price collection.
		/// </summary>
		public DataSet GetAllProducts(int OFF_Id, int PCO_Id){
			return ExecuteDataSet("k2_pgp_get_all_products",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCO_Id", PCO_Id
				});
		}
		/// <summary>
		/// Get all address types (actual type of service).
		/// </summary>
		public DataSet GetAllAddressTypes(int OFF_Id){
			return ExecuteDataSet("k2_pgp_get_all_address_types",
				new object[]{
					"OFF_Id", OFF_Id
				});
		}
		/// <summary>
		/// Gets all price rows from this price list (rows not matching criterias are ignored).
		/// </summary>
		public DataSet GetAllPriceRows(int OFF_Id, int PCC_Id, int? PVT_Id, int? MAS_Id, int? PZO_Id_From, int? PZO_Id_To, int? PZO_Id_Address, int? HUB_Id_From, int? HUB_Id_To, int? HUB_Id_Address, int? RDI_Id_From, int? RDI_Id_To, int? RDI_Id_Address, int? TAR_Id, int? PRO_Id, int? ADT_Id, decimal? UnitQuantity1, decimal? UnitQuantity2){
			// Every nullable filter is sent as given. Null leaves that dimension unfiltered, and a
			// value narrows the result to that dimension.
			return ExecuteDataSet("k2_pgp_get_all_price_rows",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"PVT_Id", PVT_Id,
					"MAS_Id", MAS_Id,
					"PZO_Id_From", PZO_Id_From,
					"PZO_Id_To", PZO_Id_To,
					"PZO_Id_Address", PZO_Id_Address,
					"HUB_Id_From", HUB_Id_From,
					"HUB_Id_To", HUB_Id_To,
					"HUB_Id_Address", HUB_Id_Address,
					"RDI_Id_From", RDI_Id_From,
					"RDI_Id_To", RDI_Id_To,
					"RDI_Id_Address", RDI_Id_Address,
					"TAR_Id", TAR_Id,
					"PRO_Id", PRO_Id,
					"ADT_Id", ADT_Id,
					"UnitQuantity1", UnitQuantity1,
					"UnitQuantity2", UnitQuantity2
				});
		}
		/// <summary>
		/// Gets only unit quantity 1 columns that have rows after a given filter.
		/// </summary>
		public DataSet GetAllUnitQuantity1ColumnsRows(int OFF_Id, int PCC_Id, int? PVT_Id, int? MAS_Id, int? PZO_Id_From, int? PZO_Id_To, int? PZO_Id_Address, int? HUB_Id_From, int? HUB_Id_To, int? HUB_Id_Address, int? RDI_Id_From, int? RDI_Id_To, int? RDI_Id_Address, int? TAR_Id, int? PRO_Id, int? ADT_Id, decimal? UnitQuantity2){
			// UnitQuantity1 is left out on purpose, because this call lists the quantity 1 columns
			// themselves. The parameter name here is PGP_UnitQuantity2, not UnitQuantity2 as in
			// GetAllPriceRows.
			return ExecuteDataSet("k2_pgp_get_all_unit_quantity1_data",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"PVT_Id", PVT_Id,
					"MAS_Id", MAS_Id,
					"PZO_Id_From", PZO_Id_From,
					"PZO_Id_To", PZO_Id_To,
					"PZO_Id_Address", PZO_Id_Address,
					"HUB_Id_From", HUB_Id_From,
					"HUB_Id_To", HUB_Id_To,
					"HUB_Id_Address", HUB_Id_Address,
					"RDI_Id_From", RDI_Id_From,
					"RDI_Id_To", RDI_Id_To,
					"RDI_Id_Address", RDI_Id_Address,
					"TAR_Id", TAR_Id,
					"PRO_Id", PRO_Id,
					"ADT_Id", ADT_Id,
					"PGP_UnitQuantity2", UnitQuantity2
				});
		}
		/// <summary>
		/// Gets only unit quantity 2 columns that have rows after a given filter.
		/// </summary>
		public DataSet GetAllUnitQuantity2ColumnsRows(int OFF_Id, int PCC_Id, int? PVT_Id, int? MAS_Id, int? PZO_Id_From, int? PZO_Id_To, int? PZO_Id_Address, int? HUB_Id_From, int? HUB_Id_To, int? HUB_Id_Address, int? RDI_Id_From, int? RDI_Id_To, int? RDI_Id_Address, int? TAR_Id, int? PRO_Id, int? ADT_Id, decimal? UnitQuantity1){
			// This mirrors GetAllUnitQuantity1ColumnsRows with the two quantities swapped.
			return ExecuteDataSet("k2_pgp_get_all_unit_quantity2_data",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"PVT_Id", PVT_Id,
					"MAS_Id", MAS_Id,
					"PZO_Id_From", PZO_Id_From,
					"PZO_Id_To", PZO_Id_To,
					"PZO_Id_Address", PZO_Id_Address,
					"HUB_Id_From", HUB_Id_From,
					"HUB_Id_To", HUB_Id_To,
					"HUB_Id_Address", HUB_Id_Address,
					"RDI_Id_From", RDI_Id_From,
					"RDI_Id_To", RDI_Id_To,
					"RDI_Id_Address", RDI_Id_Address,
					"TAR_Id", TAR_Id,
					"PRO_Id", PRO_Id,
					"ADT_Id", ADT_Id,
					"PGP_UnitQuantity1", UnitQuantity1
				});
		}
		/// <summary>
		/// Similar to GetAllPriceCountableUnits, however with functional "Source" header if applicable for given price collection.
		/// </summary>
		public DataSet GetGridHeaderText(int OFF_Id, int PCC_Id, int GPC_Id)
		{
			return ExecuteDataSet("k2_pgp_get_grid_header_text", new object[]
				{
    				"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"GPC_Id", GPC_Id
				});
		}

		/// <summary>
		/// Delete from database all rows that match the parameters provided. For example, if FR is set to NULL, all rows of the PC
		/// that has the given TO will be deleted. All background rows will be removed as well if a given FR and TO are not referenced by
		/// any other rows (in the same price collection of course).
		/// </summary>
		public bool Delete(int OFF_Id, int PCC_Id, int? PVT_Id, int? MAS_Id, int? PZO_Id_From, int? PZO_Id_To, int? PZO_Id_Address, int? HUB_Id_From, int? HUB_Id_To, int? HUB_Id_Address, int? RDI_Id_From, int? RDI_Id_To, int? RDI_Id_Address, int? TAR_Id, int? PRO_Id, int? ADT_Id, decimal? UnitQuantity1, decimal? UnitQuantity2, bool OnlyDeleteMainHub_From, bool OnlyDeleteMainHub_To){
			// A null filter matches every value in that dimension. For example, a null PZO_Id_From
			// deletes all rows with the given PZO_Id_To. The two OnlyDeleteMainHub flags narrow a
			// hub match to main hubs only.
			return ExecuteNonQuery("k2_pgp_delete", new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"PVT_Id", PVT_Id,
					"MAS_Id", MAS_Id,
					"PZO_Id_From", PZO_Id_From,
					"PZO_Id_To", PZO_Id_To,
					"PZO_Id_Address", PZO_Id_Address,
					"HUB_Id_From", HUB_Id_From,
					"HUB_Id_To", HUB_Id_To,
					"HUB_Id_Address", HUB_Id_Address,
					"RDI_Id_From", RDI_Id_From,
					"RDI_Id_To", RDI_Id_To,
					"RDI_Id_Address", RDI_Id_Address,
					"TAR_Id", TAR_Id,
					"PRO_Id", PRO_Id,
					"ADT_Id", ADT_Id,
					"PGP_UnitQuantity1", UnitQuantity1,
					"PGP_UnitQuantity2", UnitQuantity2,
					"OnlyDeleteMainHub_From", OnlyDeleteMainHub_From,
					"OnlyDeleteMainHub_To", OnlyDeleteMainHub_To
				});
		}
		/// <summary>
		/// Checks if the given price collection is a part of valid transport price collection.
		/// </summary>
		public bool CheckResourcePriceList(int OFF_Id, int PCC_Id){
			// A null result from the procedure is turned into a bool by Util.CheckForNullBool.
			return Util.CheckForNullBool(ExecuteScalar("k2_pgp_check_resource_price_list",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				}));
		}
		/// <summary>
		/// Deletes all conditions of a given price collection.
		/// </summary>
		public bool DeleteConditions(int OFF_Id, int PCC_Id){
			// This removes every condition of the collection. Matching price rows are not passed
			// or touched here.
			return ExecuteNonQuery("k2_pgp_delete_conditions",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id
				});
		}
		/// <summary>
		/// Saves a given price row or updates it in place.
		/// </summary>
		public int Save(int OFF_Id, int PCC_Id, int? PVT_Id, int? MAS_Id, int? PZO_Id_From, int? PZO_Id_To, int? PZO_Id_Address, int? HUB_Id_From, int? HUB_Id_To, int? HUB_Id_Address, int? RDI_Id_From, int? RDI_Id_To, int? RDI_Id_Address, int? TAR_Id, int? PRO_Id, int? ADT_Id, decimal? PGP_UnitQuantity1, decimal? PGP_UnitQuantity2, decimal? PGP_Price, decimal? PGP_ResourceValue, decimal? PGP_MinimumPrice, decimal? PGP_MaximumPrice, decimal? PGP_MinimumResourceValue, decimal? PGP_MaximumResourceValue){
			// The same key columns as in Delete identify the row, and the procedure updates it in
			// place when it exists. The scalar result is the row id.
			return Util.CheckForNullInteger(ExecuteScalar("k2_pgp_save",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"PVT_Id", PVT_Id,
					"MAS_Id", MAS_Id,
					"PZO_Id_From", PZO_Id_From,
					"PZO_Id_To", PZO_Id_To,
					"PZO_Id_Address", PZO_Id_Address,
					"HUB_Id_From", HUB_Id_From,
					"HUB_Id_To", HUB_Id_To,
					"HUB_Id_Address", HUB_Id_Address,
					"RDI_Id_From", RDI_Id_From,
					"RDI_Id_To", RDI_Id_To,
					"RDI_Id_Address", RDI_Id_Address,
					"TAR_Id", TAR_Id,
					"PRO_Id", PRO_Id,
					"ADT_Id", ADT_Id,
					"PGP_UnitQuantity1", PGP_UnitQuantity1,
					"PGP_UnitQuantity2", PGP_UnitQuantity2,
					"PGP_Price", PGP_Price,
					"PGP_ResourceValue", PGP_ResourceValue,
					"PGP_MinimumPrice", PGP_MinimumPrice,
					"PGP_MaximumPrice", PGP_MaximumPrice,
					"PGP_MinimumResourceValue", PGP_MinimumResourceValue,
					"PGP_MaximumResourceValue", PGP_MaximumResourceValue
				}));
		}

		/// <summary>
		/// Saves condition information.
		/// </summary>
		public int SaveCondition(int OFF_Id, int PCC_Id, int GPC_Id, int PCU_Id, bool ColumnHeader, bool RowHeader, bool mandatory){
			// This flags a countable unit as a column header, a row header and/or a mandatory
			// condition of the price list. The result is the condition id.
			return Util.CheckForNullInteger(ExecuteScalar("k2_pgp_save_condition",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"GPC_Id", GPC_Id,
					"PCU_Id", PCU_Id,
					"ColumnHeader", ColumnHeader,
					"RowHeader", RowHeader,
					"Mandatory", mandatory
				}));
		}
		/// <summary>
		/// Saves price calculation requirement for the given price list. 
		/// </summary>
		public bool SavePriceCollectionCalculation(int OFF_Id, int PCC_Id, bool PCC_AllowAny, bool PCC_UseBestPrice, bool PCC_UseWorstPrice, bool PCC_UseStepPrice, bool PCC_UseScalePrice, bool PCC_UsePriceFactor, bool PCC_StepBestScaleUnit2){
			// Every flag is sent on each save, so any option the caller leaves false is stored as
			// false.
			return ExecuteNonQuery("k2_pgp_save_price_collection_calculation",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCC_Id", PCC_Id,
					"PCC_AllowAny", PCC_AllowAny,
					"PCC_UseBestPrice", PCC_UseBestPrice,
					"PCC_UseWorstPrice", PCC_UseWorstPrice,
					"PCC_UseStepPrice", PCC_UseStepPrice,
					"PCC_UseScalePrice", PCC_UseScalePrice,
					"PCC_UsePriceFactor", PCC_UsePriceFactor,
					"PCC_StepBestScaleUnit2", PCC_StepBestScaleUnit2
				});
		}
	}	
}
