/*
 * Wraps stored procedures for geographic data. Cache reads, saves and clears cached address
 * coordinates and cached distances between coordinate pairs. StreetData looks up an address
 * position and a country id, and Itella and Vv each fetch a distance between two zip codes as a
 * nullable decimal. Each method builds a flat object array of alternating parameter names and
 * values, with OFF_Id always first, and passes it with a procedure name to ExecuteDataSet,
 * ExecuteScalar or ExecuteNonQuery, which come from DatabaseAccess. No class here declares fields,
 * so calls can be made in any order on any instance.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Gis {
    /// <summary>
    /// Holds two caches: address coordinates, which use GLO_ parameters, and coordinate-pair
    /// distances, which use GDC_ parameters. The two Clear methods take only OFF_Id and a GIP id,
    /// so they cannot target a single address or pair.
    /// </summary>
    public class Cache : DatabaseAccess {

        /// <summary>
        /// All six address strings pass through Util.CheckForNullString, exactly as in
        /// SaveCoordinateForAddress, so a lookup sends address text prepared the same way as a
        /// save; keep the two lists in step if a field is added. The DataSet comes back unchecked,
        /// so callers must handle an empty result.
        /// </summary>
        public DataSet GetCoordinateForAddress(int OFF_Id, int GLO_GIP_Id, string GLO_Street, string GLO_StreetNo,
                                                string GLO_ZipCode, string GLO_City, string GLO_State,
                                                string GLO_Country) {
            return ExecuteDataSet("k2_gis_get_coordinate_for_address",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "GLO_GIP_Id", GLO_GIP_Id,
                                    "GLO_Street", Util.CheckForNullString(GLO_Street),
                                    "GLO_StreetNo", Util.CheckForNullString(GLO_StreetNo),
                                    "GLO_ZipCode", Util.CheckForNullString(GLO_ZipCode),
                                    "GLO_City", Util.CheckForNullString(GLO_City),
                                    "GLO_State", Util.CheckForNullString(GLO_State),
                                    "GLO_Country", Util.CheckForNullString(GLO_Country)
                                  });
        }

        /// <summary>
        /// Sends the same address fields as GetCoordinateForAddress, prepared the same way, plus
        /// GLO_APA_Id and the decimal latitude and longitude. It returns a DataSet rather than a
        /// bool, so whatever the procedure selects after saving reaches the caller.
        /// </summary>
        public DataSet SaveCoordinateForAddress(int OFF_Id, int GLO_GIP_Id, int GLO_APA_Id,
                                                string GLO_Street, string GLO_StreetNo,
                                                string GLO_ZipCode, string GLO_City, string GLO_State,
                                                string GLO_Country, decimal GLO_Latitude, decimal GLO_Longitude) {
            return ExecuteDataSet("k2_gis_save_coordinate_for_address",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "GLO_GIP_Id", GLO_GIP_Id,
                                    "GLO_APA_Id", GLO_APA_Id,
                                    "GLO_Street", Util.CheckForNullString(GLO_Street),
                                    "GLO_StreetNo", Util.CheckForNullString(GLO_StreetNo),
                                    "GLO_ZipCode", Util.CheckForNullString(GLO_ZipCode),
                                    "GLO_City", Util.CheckForNullString(GLO_City),
                                    "GLO_State", Util.CheckForNullString(GLO_State),
                                    "GLO_Country", Util.CheckForNullString(GLO_Country),
                                    "GLO_Latitude", GLO_Latitude,
                                    "GLO_Longitude", GLO_Longitude
                                  });
        }

        /// <summary>
        /// Returns the bool from ExecuteNonQuery directly.
        /// </summary>
        public bool ClearCoordinatesForAddresses(int OFF_Id, int GLO_GIP_Id) {
            return ExecuteNonQuery("k2_gis_clear_coordinates_for_addresses",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "GLO_GIP_Id", GLO_GIP_Id
                                    });
        }

        /// <summary>
        /// From and To are separate parameters, so swapping the two endpoints sends a different
        /// request.
        /// </summary>
        public DataSet GetDistanceForCoordinatePair(int OFF_Id, int GDC_Id, int GDC_GIP_Id,
                                                     decimal GDC_LatitudeFrom, decimal GDC_LongitudeFrom,
                                                     decimal GDC_LatitudeTo, decimal GDC_LongitudeTo) {
            return ExecuteDataSet("k2_gis_get_distance_for_coordinatepair",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "GDC_Id", GDC_Id,
                                    "GDC_GIP_Id", GDC_GIP_Id,
                                    "GDC_LatitudeFrom", GDC_LatitudeFrom,
                                    "GDC_LongitudeFrom", GDC_LongitudeFrom,
                                    "GDC_LatitudeTo", GDC_LatitudeTo,
                                    "GDC_LongitudeTo", GDC_LongitudeTo
                                  });
        }

        /// <summary>
        /// GDC_Time is an int?, and a null value boxes to a null reference in the array, so an
        /// unknown time is sent as null. GDC_Distance and GDC_TollDistance are plain decimals, so
        /// they are always sent as numbers, 0 included.
        /// </summary>
        public DataSet SaveDistanceForCoordinatePair(int OFF_Id, int GDC_Id, int GDC_GIP_Id,
                                                     decimal GDC_LatitudeFrom, decimal GDC_LongitudeFrom,
                                                     decimal GDC_LatitudeTo, decimal GDC_LongitudeTo,
                                                     decimal GDC_Distance, decimal GDC_TollDistance,
                                                     int? GDC_Time) {
            return ExecuteDataSet("k2_gis_save_distance_for_coordinatepair",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "GDC_Id", GDC_Id,
                                    "GDC_GIP_Id", GDC_GIP_Id,
                                    "GDC_LatitudeFrom", GDC_LatitudeFrom,
                                    "GDC_LongitudeFrom", GDC_LongitudeFrom,
                                    "GDC_LatitudeTo", GDC_LatitudeTo,
                                    "GDC_LongitudeTo", GDC_LongitudeTo,
                                    "GDC_Distance", GDC_Distance,
                                    "GDC_TollDistance", GDC_TollDistance,
                                    "GDC_Time", GDC_Time
                                  });
        }

        /// <summary>
        /// Mirrors ClearCoordinatesForAddresses for the distance cache.
        /// </summary>
        public bool ClearDistancesForCoordinatePairs(int OFF_Id, int GDC_GIP_Id) {
            return ExecuteNonQuery("k2_gis_clear_distances_for_coordinatepairs",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "GDC_GIP_Id", GDC_GIP_Id
                                    });
        }
    }

    public class StreetData : DatabaseAccess {

        /// <summary>
        /// The C# parameters use ADA_ names, but the procedure receives ADR_ names, so a rename
        /// must follow the procedure. Only the street is changed, through CleanStreet. Street
        /// number, zip code and city go as given, with no Util.CheckForNullString as in Cache.
        /// </summary>
        public DataSet GetCoordinateForAddress(int OFF_Id, int COU_Id, string ADA_Street, string ADA_StreetNo,
                                                string ADA_Zipcode, string ADA_City, string ADA_Country) {
            return ExecuteDataSet("k2_ods_get_address_position",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "COU_Id", COU_Id,
                                    "ADR_Street", CleanStreet(ADA_Street),
                                    "ADR_StreetNo", ADA_StreetNo,
                                    "ADR_Zipcode", ADA_Zipcode,
                                    "ADR_City", ADA_City
                                  });
        }

        /// <summary>
        /// The single scalar goes through Util.CheckForNullInteger, so callers get a plain int.
        /// </summary>
        public int GetCountryId(int OFF_Id, string COU_Name) {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_ods_get_country_id",
                              new object[] {
                                "OFF_Id", OFF_Id,
                                "COU_Name", COU_Name
                              }));
        }

        /// <summary>
        /// Trim strips leading and trailing white space, so "  Main Street " becomes "Main Street".
        /// A null street throws NullReferenceException here, before any database call.
        /// </summary>
        private string CleanStreet(string str) {
            return str.Trim();
        }
    }

    public class Itella : DatabaseAccess {
        /// <summary>
        /// Sends only OFF_Id and the two zip codes. The int? return type, produced through
        /// Util.CheckForNullableDecimal, allows null when no distance comes back.
        /// </summary>
        public decimal? DistanceBetween(int OFF_Id, string ZID_ZipCodeFrom, string ZID_ZipCodeTo) {
            return Util.CheckForNullableDecimal(
                ExecuteScalar("k2_gis_itella_get_zipcode_distance",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ZID_ZipCodeFrom", ZID_ZipCodeFrom,
                                      "ZID_ZipCodeTo", ZID_ZipCodeTo
                                    }));
        }
    }

    public class Vv : DatabaseAccess {
        /// <summary>
        /// Sends city and zip code for both ends. These parameter names carry no table prefix,
        /// unlike the rest of this file, so they must match the procedure exactly.
        /// </summary>
        public decimal? DistanceBetween(int OFF_Id, string cityFrom, string cityTo, string zipCodeFrom, string zipCodeTo) {
            return Util.CheckForNullableDecimal(
                ExecuteScalar("k2_gis_vv_get_zipcode_distance",
                              new object[] {
                                "OFF_Id", OFF_Id,
                                "CityFrom", cityFrom,
                                "CityTo", cityTo,
                                "ZipCodeFrom", zipCodeFrom,
                                "ZipCodeTo", zipCodeTo
                              }));
        }
    }

}
