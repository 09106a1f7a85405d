/*
 * Data access for geo zones and the zip code rules attached to each zone, keyed by OFF_Id and
 * GZO_Id. GetSingle reads the zone from the first result table and its zip code rows from the
 * second. Save writes the zone first and then walks the zip code rows, saving or deleting each
 * according to its SaveAction. GetAllZipCodes runs a separate zip code lookup. The other methods
 * cover default and active flags, ordering, deletion checks and deletion, and a search filtered by
 * GZC_Id.
 */
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy
{
    public class GeoZone : DatabaseAccess, IEditorDataAccess
    {
        #region default data row methods

        public Model.GeoZone GetNew(int OFF_Id)
        {
            Model.GeoZone mod = new Model.GeoZone();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public List<Model.GeoZone> SetDefault(int OFF_Id, int GZO_Id)
        {
            // The procedure's DataSet is not read; the result is always a new empty list.
            DataSet ds = this.ExecuteDataSet("k2_gzo_set_default",
                new object[4] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id });
            return new List<Model.GeoZone>();
        }

        public bool SetActive(int OFF_Id, int GZO_Id, bool GZO_Active)
        {
            return this.ExecuteNonQuery("k2_gzo_set_active",
                new object[6] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id, "GZO_Active", GZO_Active });
        }
        #endregion // default data row methods
        #region GZO

        public bool ChangeOrder(int OFF_Id, int GZO_Id, bool Up)
        {
            // Single-step move of one zone, with the direction given by Up.
            return this.ExecuteNonQuery("k2_gzo_change_order",
                new object[6] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_gzo_change_order_alpha",
                new object[4] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        #endregion // GZO


        public bool CheckDelete(int OFF_Id, int GZO_Id)
        {
            // Unlike the integer checks elsewhere, this reads the output parameter UseCount
            // through Util.CheckForNullBool and negates it. Deletion is allowed when that value
            // converts to false.
            return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult
                ("k2_gzo_check_delete", "UseCount", new object[4] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id }));
        }

        public bool Delete(int OFF_Id, int GZO_Id)
        {
            return this.ExecuteNonQuery("k2_gzo_delete",
                new object[4] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id });
        }

        #region Search

        public List<Model.GeoZone> Search(int OFF_Id, int GZC_Id, bool activeOnly)
        {
            // GZC_Id is sent along with activeOnly, so the list is limited to the zones the
            // procedure returns for that value.
            DataSet ds = this.ExecuteDataSet("k2_gzo_get_all",
                new object[6] {"OFF_Id", OFF_Id
                ,"GZC_Id", GZC_Id
                , "activeOnly", activeOnly});
            return this.FillModelList(ds);
        }

        private List<Model.GeoZone> FillModelList(DataSet ds)
        {
            List<Model.GeoZone> res = new List<Model.GeoZone>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.GeoZone mod = new Model.GeoZone();
                mod.LoadAsSearchResult(dr);

                res.Add(mod);
            }
            return res;
        }

        #endregion // Search

        #region save data

        public Model.GeoZone GetSingle(int OFF_Id, int GZO_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_gzo_get_single",
                new object[4] {"OFF_Id", OFF_Id
                , "GZO_Id", GZO_Id});

            Model.GeoZone mod = new Model.GeoZone();
            // Zip code rows from table 1 are added in both cases, including for a new zone with id
            // 0. A nonzero id whose zone row is missing throws on Rows[0].
            if (GZO_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            foreach(DataRow dr in ds.Tables[1].Rows)
            {
                Model.GeoZoneZipCode z = new Model.GeoZoneZipCode();
                z.Load(dr);

                mod.GeoZoneZipCodes.Add(z);
            }
            return mod;
        }

        public List<Model.GeoZoneZipCode> GetAllZipCodes(int OFF_Id, int GZO_Id, int GZO_GZC_Id, int COU_Id, string KeyWord, string SearchMode)
        {
            // A trailing '%' is appended to KeyWord, the SQL LIKE wildcard, so '12' is sent as
            // '12%'. A null KeyWord becomes '%' because C# concatenation treats null as empty. The
            // GZO_GZC_Id argument is sent under the name GZC_Id.
            DataSet ds = this.ExecuteDataSet("k2_gzo_get_all_zip_codes",
                new object[12] { "OFF_Id", OFF_Id
                    , "GZO_Id", GZO_Id
                    , "GZC_Id", GZO_GZC_Id
                    , "COU_Id", COU_Id
                    , "KeyWord", KeyWord + "%"
                    , "SearchMode", SearchMode});
            List<Model.GeoZoneZipCode> res = new List<Model.GeoZoneZipCode>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.GeoZoneZipCode z = new Model.GeoZoneZipCode();
                z.Load(dr);

                res.Add(z);
            }
            return res;
        }

        public void Save(Model.GeoZone mod)
        {
            // The zone row is written first so that its returned id can be copied into every zip
            // code row. The unboxing cast throws if the scalar is null or not an int.
            mod.GZO_Id = (int)this.ExecuteScalar("k2_gzo_save"
                , new object[16] {
                     "OFF_Id", mod.OFF_Id
                    ,"GZO_Id", mod.GZO_Id
                    ,"GZO_GZC_Id", mod.GZO_GZC_Id
                    ,"GZO_ZDC_Id", mod.GZO_ZDC_Id
                    ,"GZO_Color", mod.GZO_Color
                    ,"GZO_Code", mod.GZO_Code
                    ,"GZO_Name", mod.GZO_Name
                    ,"GZO_Descr", mod.GZO_Descr});

            foreach(GeoZoneZipCode z in mod.GeoZoneZipCodes)
            {
                // Set before the switch, so rows of a new zone carry the zone id returned just
                // above.
                z.GZZ_GZO_Id = mod.GZO_Id;
                // Only Save and Delete rows cause a database call. Rows with any other
                // SaveAction are left as they are.
                switch(z.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Saved rows keep their own OFF_Id rather than the zone's, and the
                        // returned id replaces GZZ_Id.
                        z.GZZ_Id = (int)this.ExecuteScalar("k2_gzo_save_geo_zone_zip_codes"
                        , new object[16] {
                     "OFF_Id", z.OFF_Id
                    , "GZZ_Id", z.GZZ_Id
                    , "GZZ_GZO_Id", z.GZZ_GZO_Id
                    , "GZZ_COU_Id", z.GZZ_COU_Id
                    , "GZZ_Like", z.GZZ_Like
                    , "GZZ_Start", z.GZZ_Start
                    , "GZZ_Stop", z.GZZ_Stop
                    , "GZZ_ZipCity", z.GZZ_ZipCity});
                        break;
                    case ModelBase.SaveActions.Delete:
                        this.ExecuteNonQuery("k2_gzo_delete_geo_zone_zip_code", new object[4] {
                                                                "OFF_Id", z.OFF_Id
                                                                , "GZZ_Id", z.GZZ_Id});
                        // The delete result is ignored, and GZZ_Id is reset to 0 either way.
                        z.GZZ_Id=0;
                        break;
                }
            }
        }

        #endregion // save data
    }
}
