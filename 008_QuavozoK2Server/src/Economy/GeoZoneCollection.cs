/*
 * Data access for geo zone collections keyed by OFF_Id and GZC_Id, with the usual editor
 * operations plus helpers for exporting and importing zone data. The editor methods follow the
 * same shape as the other classes here: GetNew, GetSingle, Search, Save, flag setters, ordering
 * and guarded deletion. The export methods hand back raw DataSets for the caller to process. The
 * import methods save one zone or one zip code at a time and resolve a country id from its name,
 * so a caller must create the zone before attaching zip codes to its id.
 */
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy
{
    public class GeoZoneCollection : DatabaseAccess, IEditorDataAccess
    {
        #region default data row methods

        public Model.GeoZoneCollection GetNew(int OFF_Id)
        {
            Model.GeoZoneCollection mod = new Model.GeoZoneCollection();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public List<Model.GeoZoneCollection> SetDefault(int OFF_Id, int GZC_Id)
        {
            // The resulting DataSet is ignored, and an empty new list is always returned.
            DataSet ds = this.ExecuteDataSet("k2_gzc_set_default",
                new object[4] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id });
            return new List<Model.GeoZoneCollection>();
        }

        public bool SetActive(int OFF_Id, int GZC_Id, bool GZC_Active)
        {
            return this.ExecuteNonQuery("k2_gzc_set_active",
                new object[6] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id, "GZC_Active", GZC_Active });
        }
        #endregion // default data row methods
        #region GZC

        public bool ChangeOrder(int OFF_Id, int GZC_Id, bool Up)
        {
            // Moves one collection a single step, in the direction given by Up.
            return this.ExecuteNonQuery("k2_gzc_change_order",
                new object[6] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_gzc_change_order_alpha",
                new object[4] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        #endregion // GZC


        public bool CheckDelete(int OFF_Id, int GZC_Id)
        {
            // Deletion is permitted only when the UseCount output parameter, converted by
            // Util.CheckForNullBool, is false.
            return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult
                ("k2_gzc_check_delete", "UseCount", new object[4] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id }));
        }

        public bool Delete(int OFF_Id, int GZC_Id)
        {
            return this.ExecuteNonQuery("k2_gzc_delete",
                new object[4] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id });
        }

        #region Search

        public List<Model.GeoZoneCollection> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_gzc_get_all",
                new object[4] {"OFF_Id", OFF_Id
                , "activeOnly", activeOnly});
            return this.FillModelList(ds);
        }

        private List<Model.GeoZoneCollection> FillModelList(DataSet ds)
        {
            List<Model.GeoZoneCollection> res = new List<Model.GeoZoneCollection>();
            // One LoadAsSearchResult model per row of table 0; other tables are ignored.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.GeoZoneCollection mod = new Model.GeoZoneCollection();
                mod.LoadAsSearchResult(dr);

                res.Add(mod);
            }
            return res;
        }

        #endregion // Search

        #region save data

        public Model.GeoZoneCollection GetSingle(int OFF_Id, int GZC_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_gzc_get_single",
                new object[4] {"OFF_Id", OFF_Id
                , "GZC_Id", GZC_Id});

            Model.GeoZoneCollection mod = new Model.GeoZoneCollection();
            // Id 0 yields a blank model with only OFF_Id set, and the queried data is unused. A
            // nonzero id needs a row in table 0 or Rows[0] throws.
            if (GZC_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        #endregion // save data

        #region Export
        public DataSet GetZonesForImportMatching(int OFF_Id, int GZC_Id)
        {
            // Returns the procedure's DataSet unchanged, so the caller must know its table layout.
            return this.ExecuteDataSet("k2_gzc_get_zones_for_import_matching"
                , new object[4] {"OFF_Id", OFF_Id
                , "GZC_Id", GZC_Id});
        }

        public DataSet GetZoneExportData(int OFF_Id, int GZC_Id)
        {
            // Also returns the raw DataSet without mapping it to models.
            return this.ExecuteDataSet("k2_gzc_get_zone_export_data"
                , new object[4] {"OFF_Id", OFF_Id
                , "GZC_Id", GZC_Id});
        }
        #endregion

        #region Import
        public int SaveGeoZoneForImport(int OFF_Id, int GZO_Id, int GZC_Id, string GZO_Name)
        {
            // Returns the zone id from the procedure through Util.CheckForNullInteger. Callers
            // pass this id to SaveImportedGeoZoneZipCode for that zone's zip codes.
            return Util.CheckForNullInteger( this.ExecuteScalar("k2_gzc_save_geo_zone_for_import"
                , new object[8] {"OFF_Id", OFF_Id
                , "GZO_Id", GZO_Id
                , "GZC_Id", GZC_Id
                , "GZO_Name", GZO_Name}));
        }

        public bool SaveImportedGeoZoneZipCode(int OFF_Id, int GZO_Id, int GZC_Id, int COU_Id, string zipCode)
        {
            // Sends one zip code string per call, together with its zone, collection and country
            // ids, and returns ExecuteNonQuery's result.
            return this.ExecuteNonQuery("k2_gzc_save_imported_geo_zone_zip_code"
                , new object[10] {"OFF_Id", OFF_Id
                , "GZO_Id", GZO_Id
                , "GZC_Id", GZC_Id
                , "COU_Id", COU_Id
                , "ZipCode", zipCode});
        }

        public int GetCountryByName(int OFF_Id, string COU_Name)
        {
            // Looks up a country id by name, with the scalar normalised by
            // Util.CheckForNullInteger.
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_geo_get_country_by_name"
                , new object[4] {"OFF_Id", OFF_Id
                , "COU_Name", COU_Name}));
        }
        #endregion
        public void Save(Model.GeoZoneCollection mod)
        {
            // GZC_SEL_Id is sent under the parameter name SEL_Id. The scalar is unboxed straight
            // to int, which throws on null, and it becomes the collection's id.
            mod.GZC_Id = (int)this.ExecuteScalar("k2_gzc_save"
                , new object[8] {
                     "OFF_Id", mod.OFF_Id
                    ,"GZC_Id", mod.GZC_Id
                    ,"SEL_Id", mod.GZC_SEL_Id
                    ,"GZC_Name", mod.GZC_Name});
        }
    }
}
