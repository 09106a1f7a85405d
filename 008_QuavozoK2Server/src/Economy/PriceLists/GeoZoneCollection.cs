/*
 * Data access for geo zone collections, the containers of geo zones, each under a SEL_Id. Each
 * method makes one procedure call with OFF_Id first, mostly to k2_gzc_ procedures, but
 * GetCountryByName calls k2_geo_get_country_by_name. Methods return a DataSet, a bool, or an int
 * converted through Util. The import members fit together by their ids. SaveGeoZoneForImport
 * returns a zone id and GetCountryByName returns a country id, matching the GZO_Id and COU_Id that
 * SaveImportedGeoZoneZipCode takes.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System.Data;
	using Quavozo.Utility;
	#region Mild
	/// <summary>
	/// GeoZoneCollection Component
	/// </summary>
	public class GeoZoneCollection : DatabaseAccess, IChildK2ServerComponent
	{
		// Properties
		public int ParentId
		{
			// Fixed at 0; the setter ignores its value.
			get {return 0;}
			set{}
		}
		// Methods
		// SET
		public bool SetName(int OFF_Id, int GZC_Id, string GZC_Name)
		{
			return this.ExecuteNonQuery("k2_gzc_set_name",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id,
					"GZC_Name", GZC_Name});
		}
		// GET
		public DataSet GetAllSingle(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteDataSet("k2_gzc_get_all_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id});
		}
		public DataSet GetSingle(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteDataSet("k2_gzc_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id});
		}
		public DataSet GetZonesForImportMatching(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteDataSet("k2_gzc_get_zones_for_import_matching",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id
				});
		}
		public DataSet GetZoneExportData(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteDataSet("k2_gzc_get_zone_export_data", 
				new object[]
				{
					"OFF_Id", OFF_Id, "GZC_Id", GZC_Id
				});
		}
		/// <summary>
		/// Sends GZO_Id, GZC_Id and the name, and turns the scalar result into an int with
		/// Util.CheckForNullInteger.
		/// </summary>
		public int SaveGeoZoneForImport(int OFF_Id, int GZO_Id, int GZC_Id, string GZO_Name)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_gzc_save_geo_zone_for_import",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZC_Id", GZC_Id,
					"GZO_Name", GZO_Name
				}));
		}
		/// <summary>
		/// Attaches one zip code to a zone within the given collection and country. Only the
		/// ExecuteNonQuery bool comes back, with no new id.
		/// </summary>
		public bool SaveImportedGeoZoneZipCode(int OFF_Id, int GZO_Id, int GZC_Id, int COU_Id, string zipCode)
		{
			return this.ExecuteNonQuery("k2_gzc_save_imported_geo_zone_zip_code",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZC_Id", GZC_Id,
					"COU_Id", COU_Id,
					"ZipCode", zipCode
				});
		}
		/// <summary>
		/// Sends the name string unchanged, so the procedure decides how names match, and converts
		/// the scalar id to an int.
		/// </summary>
		public int GetCountryByName(int OFF_Id, string COU_Name)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_geo_get_country_by_name", 
				new object[]{"OFF_Id", OFF_Id,"COU_Name", COU_Name}
				));
		}

		/// <summary>
		/// GZC_Id and SEL_Id go in together; the returned int comes from the procedure's scalar
		/// result.
		/// </summary>
		public int Save(int OFF_Id, int GZC_Id, int SEL_Id, string GZC_Name)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_gzc_save",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id,
					"SEL_Id", SEL_Id,
					"GZC_Name", GZC_Name
				}));
		}
		// EXIST
		public bool CheckDelete(int OFF_Id, int GZC_Id)
		{
			// Reads the UseCount output parameter, converts it to bool and inverts it, so true
			// comes back only when that conversion gives false.
			return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_gzc_check_delete", "UseCount",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id
				}));
		}
		// DELETE
		/// <summary>
		/// Method to delete an existing GeoZoneCollection
		/// </summary>
		public bool Delete(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteNonQuery("k2_gzc_delete",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id
				});
		}
		// Change order methods
		public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
		{
			// Alphabetical reordering makes no database call here and always returns false.
			return false;
		}
		public bool ChangeOrder(int OFF_Id, int GZC_Id, bool Up)
		{
			return this.ExecuteNonQuery("k2_gzc_change_order",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id,
					"Up", Up
				});
		}

		// Miscellaneous methods
		public bool SetActive(int OFF_Id, int GZC_Id, bool GZC_Active)
		{
			return this.ExecuteNonQuery("k2_gzc_set_active",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id,
					"GZC_Active", GZC_Active
				});
		}
		public bool SetDefault(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteNonQuery("k2_gzc_set_default",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id
				});
		}
		public int Copy(int OFF_Id, int GZC_Id, int SEL_Id_To)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_gzc_copy",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id,
					"SEL_Id_To", SEL_Id_To
				}));
		}
		#endregion

		#region HighIntegrity
		public DataSet GetAll(int OFF_Id, int SEL_Id)
		{
			return this.ExecuteDataSet("k2_gzc_get_all_old",
				new object[]{
					"OFF_Id", OFF_Id,
					"SEL_Id", SEL_Id
				});
		}
		/// <summary>
		/// Unlike GeoZone.CopyRoot, this reads a scalar result converted to bool instead of the
		/// ExecuteNonQuery result.
		/// </summary>
		public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
		{
			return Util.CheckForNullBool(this.ExecuteScalar("k2_gzc_copy_root",
				new object[]{
					"OFF_Id", OFF_Id,
					"SEL_Id_From", SEL_Id_From,
					"SEL_Id_To", SEL_Id_To
				}));
		}
		public bool ChangeOrderDrag(int OFF_Id, int GZC_Id_Move, int GZC_Id_Target)
		{
			return this.ExecuteNonQuery("k2_gzc_change_order_drag",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id_Move", GZC_Id_Move,
					"GZC_Id_Target", GZC_Id_Target
				});
		}
	}
	#endregion
}
