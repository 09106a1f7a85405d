/*
 * Geocodes and reverse-geocodes through the Cloudmade find endpoint and turns the GeoJSON features
 * into Address objects. Both directions end in Query, which builds the full request URL and looks
 * it up first in this class's own static reply cache, filled by LoadHttpDataIntoCache. On a miss
 * it falls back to the Google geocoder's shared HTTP helper, which checks its own cache and
 * otherwise downloads. The suggestion lookups return null for an empty text, and the single-result
 * methods pass that null on or take the first suggestion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    /// <summary>
    /// Geocoding on OpenStreetMap data through the Cloudmade geocoding API (GeoJSON replies).
    /// </summary>
    public class Geocoder : IGeocoder
    {
        public static string Url { get; set; } = "http://localhost:47080/cloudmade/";
        public static string Key { get; set; } = "";

        /// <summary>
        /// Static and shared by every instance, keyed by the full request URL; all access goes
        /// through a lock on the dictionary itself.
        /// </summary>
        private static readonly Dictionary<string, string> _httpCache = new Dictionary<string, string>();

        public int OFF_Id { get; set; }

        public Geocoder(int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
        }

        public IAddress GetCoordinateFromAddress(IAddress adr)
        {
            return GetSuggestionsFromAddress(adr)?.FirstOrDefault();
        }

        public List<Address> GetSuggestionsFromAddress(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            return Query("query=" + Uri.EscapeDataString(str));
        }

        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            // Example: Street "Main", StreetNo "5", ZipCode null, City "Town", Country null gives
            // "Main 5, Town"; parts left empty after trimming are dropped so no stray commas
            // appear.
            return GetSuggestionsFromAddress(string.Join(", ", new[] { (adr.Street + " " + adr.StreetNo).Trim(), (adr.ZipCode + " " + adr.City).Trim(), adr.Country }
                                                                  .Where(s => !string.IsNullOrEmpty(s))));
        }

        public IAddress GetAddressFromCoordinate(ICoordinate coord)
        {
            if (!coord.Latitude.HasValue || !coord.Longitude.HasValue)
            {
                throw new ArgumentException("Latitude or longitude is null");
            }
            return GetAddressFromCoordinate(coord.Latitude.Value, coord.Longitude.Value);
        }

        /// <summary>
        /// The closest address object around the point.
        /// </summary>
        public IAddress GetAddressFromCoordinate(decimal latitude, decimal longitude)
        {
            // The invariant culture keeps a dot as decimal separator whatever the thread culture,
            // so the comma only separates latitude from longitude.
            return Query("around=" + latitude.ToString(CultureInfo.InvariantCulture) + "," + longitude.ToString(CultureInfo.InvariantCulture)
                         + "&object_type=address&distance=closest")?.FirstOrDefault();
        }

        public void LoadHttpDataIntoCache(string urlToCache, string httpData)
        {
            lock (_httpCache)
            {
                // Overwrites any reply already stored; the key must equal the exact URL Query
                // builds, including the results=10 suffix, or it is never hit.
                _httpCache[urlToCache] = httpData;
            }
        }

        private List<Address> Query(string query)
        {
            string url = Url + Key + "/geocoding/v2/find." + OutputFormat.Js.ToString().ToLower() + "?" + query + "&return_location=true&results=10";
            string data;
            lock (_httpCache)
            {
                _httpCache.TryGetValue(url, out data);
            }
            // A cached reply wins over a request; a miss goes to the Google helper, which consults
            // the Google cache before downloading.
            JObject reply = JObject.Parse(data ?? Google.Geocoder.GetHttpData(url));

            List<Address> addresses = new List<Address>();
            foreach (JObject feature in reply["features"] ?? new JArray())
            {
                // A missing location or properties object falls back to an empty one so its fields
                // read as null, but a feature without centroid coordinates throws.
                JToken location = feature["location"] ?? new JObject();
                JToken properties = feature["properties"] ?? new JObject();
                JToken centroid = feature["centroid"]["coordinates"];
                Address a = new Address()
                {
                    Street = (string)location["road"],
                    StreetNo = (string)properties["addr:housenumber"],
                    ZipCode = (string)location["postcode"],
                    City = (string)location["city"],
                    State = (string)location["county"],
                    Country = (string)location["country"],
                    Coordinate = new Coordinate(string.IsNullOrEmpty((string)properties["addr:housenumber"]) ? APA_AddressPositionAccuracy.Street : APA_AddressPositionAccuracy.HouseNumber,
                                                (decimal)centroid[0], (decimal)centroid[1])
                };
                addresses.Add(a);
            }
            return addresses;
        }
    }
}
