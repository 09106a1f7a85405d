/*
 * Data access for geo zones. Each method calls one k2_gzo_ stored procedure with OFF_Id plus the
 * zone or zone-collection ids it needs. It returns a DataSet, the ExecuteNonQuery bool, or a
 * scalar converted through Util. Zones sit in a collection identified by GZC_Id. Zip codes are
 * attached to a zone through SaveGeoZoneZipCode, listed with GetOwnedZipcodes and removed by their
 * own GZZ_Id.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System.Data;
	using Quavozo.Utility;
	#region Mild
	/// <summary>
	/// GeoZone Component
	/// </summary>
	public class GeoZone : DatabaseAccess, IChildK2ServerComponent
	{
		// Properties
		public int ParentId
		{
			// ParentId always reads 0 and the setter discards its value, so nothing assigned here
			// reaches a procedure call.
			get {return 0;}
			set{}
		}
		// Methods
		// SET
		public bool SetName(int OFF_Id, int GZO_Id, string GZO_Name)
		{
			return this.ExecuteNonQuery("k2_gzo_set_name",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZO_Name", GZO_Name});
		}
		// GET
		public DataSet GetAllSingle(int OFF_Id, int GZO_Id)
		{
			return this.ExecuteDataSet("k2_gzo_get_all_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id});
		}
		public DataSet GetSingle(int OFF_Id, int GZO_Id)
		{
			return this.ExecuteDataSet("k2_gzo_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id});
		}
		public DataSet GetAllZoneDirectionCodes(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_gzo_get_all_zone_direction_codes",
				new object[]{
					"OFF_Id", OFF_Id
				});

		}
		/// <summary>
		/// Sends the zone id and its collection id with country, zip code and city, and turns the
		/// scalar result into an int through Util.CheckForNullInteger.
		/// </summary>
		public int SaveGeoZoneZipCode(int OFF_Id, int GZO_Id, int GZO_GZC_Id, int GZZ_COU_Id, string ZipCode, string GZZ_ZipCity)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_gzo_save_geo_zone_zip_code",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZO_GZC_Id", GZO_GZC_Id,
					"GZZ_COU_Id", GZZ_COU_Id,
					"ZipCode", ZipCode,
					"GZZ_ZipCity", GZZ_ZipCity
				}));
		}

		/// <summary>
		/// Follows the same id-in, int-out pattern as SaveGeoZoneZipCode. GZO_Color is nullable,
		/// and a null colour is passed to the procedure as given.
		/// </summary>
		public int Save(int OFF_Id, int GZO_Id, int GZO_GZC_Id, int GZO_ZDC_Id, int? GZO_Color, string GZO_Code, string GZO_Name, string GZO_Descr)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_gzo_save",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZO_GZC_Id", GZO_GZC_Id,
					"GZO_ZDC_Id", GZO_ZDC_Id,
					"GZO_Color", GZO_Color,
					"GZO_Code", GZO_Code,
					"GZO_Name", GZO_Name,
					"GZO_Descr", GZO_Descr
				}));
		}

		// EXIST
		public bool CheckDelete(int OFF_Id, int GZO_Id)
		{
			// The result arrives through the UseCount output parameter, not a result set. It is
			// converted to bool and inverted, so true comes back only when that conversion yields
			// false.
			return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_gzo_check_delete", "UseCount",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id
				}));
		}
		// DELETE
		/// <summary>
		/// Method to delete an existing GeoZone
		/// </summary>
		public bool Delete(int OFF_Id, int GZO_Id)
		{
			// Unlike most deletes here, the outcome is the procedure's scalar result converted to
			// bool, not the ExecuteNonQuery result.
			return Util.CheckForNullBool(this.ExecuteScalar("k2_gzo_delete",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id
				}));
		}
		// Change order methods
		public bool ChangeOrderAlpha(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteNonQuery("k2_gzo_change_order_alpha",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id
				});
		}
		/// <summary>
		/// Up is passed as a flag that selects the direction of the move.
		/// </summary>
		public bool ChangeOrder(int OFF_Id, int GZO_Id, bool Up)
		{
			return this.ExecuteNonQuery("k2_gzo_change_order",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"Up", Up
				});
		}

		// Miscellaneous methods
		public bool SetActive(int OFF_Id, int GZO_Id, bool GZO_Active)
		{
			return this.ExecuteNonQuery("k2_gzo_set_active",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZO_Active", GZO_Active
				});
		}
		public bool SetDefault(int OFF_Id, int GZO_Id)
		{
			return this.ExecuteNonQuery("k2_gzo_set_default",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id
				});
		}
		/// <summary>
		/// Copies the zone into the collection GZC_Id_To and returns the scalar result as an int.
		/// </summary>
		public int Copy(int OFF_Id, int GZO_Id, int GZC_Id_To)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_gzo_copy",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZC_Id_To", GZC_Id_To
				}));
		}
		public DataSet GetOwnedZipcodes(int OFF_Id, int GZO_Id)
		{
			return ExecuteDataSet("k2_gzo_get_owned_zipcodes",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id
				});
		}

		/// <summary>
		/// Filters by zone, collection, country, keyword and a search-mode string, all sent to the
		/// procedure unchanged.
		/// </summary>
		public DataSet GetAllZipCodes(int OFF_Id, int GZO_Id, int GZC_Id, int COU_Id, string KeyWord, string SearchMode)
		{
			return ExecuteDataSet("k2_gzo_get_all_zip_codes",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id", GZO_Id,
					"GZC_Id", GZC_Id,
					"COU_Id", COU_Id,
					"KeyWord", KeyWord,
					"SearchMode", SearchMode
				});
		}
		#endregion

		#region HighIntegrity
		/// <summary>
		/// Reads through the k2_gzo_get_all_old procedure and is keyed by collection, not by zone.
		/// </summary>
		public DataSet GetAll(int OFF_Id, int GZC_Id)
		{
			return this.ExecuteDataSet("k2_gzo_get_all_old",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id", GZC_Id
				});
		}
		/// <summary>
		/// Copies from collection GZC_Id_From to GZC_Id_To in a single procedure call.
		/// </summary>
		public bool CopyRoot(int OFF_Id, int GZC_Id_From, int GZC_Id_To)
		{
			return this.ExecuteNonQuery("k2_gzo_copy_root",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZC_Id_From", GZC_Id_From,
					"GZC_Id_To", GZC_Id_To
				});
		}
		public bool ChangeOrderDrag(int OFF_Id, int GZO_Id_Move, int GZO_Id_Target)
		{
			return this.ExecuteNonQuery("k2_gzo_change_order_drag",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZO_Id_Move", GZO_Id_Move,
					"GZO_Id_Target", GZO_Id_Target
				});
		}
		public bool DeleteGeoZoneZipCode(int OFF_Id, int GZZ_Id)
		{
			return this.ExecuteNonQuery("k2_gzo_delete_geo_zone_zip_code",
				new object[]{
					"OFF_Id", OFF_Id,
					"GZZ_Id", GZZ_Id
				});
		}
	}
	#endregion
}
