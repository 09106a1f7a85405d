/*
 * Geocodes and reverse-geocodes through the Google geocoding JSON API and maps each result's
 * address components and geometry into Address objects. Every lookup runs through Query, which
 * builds the request URL with language and optional key and fetches it with GetHttpData.
 * GetHttpData is internal and static, and the routing classes of both providers use it too, so a
 * reply loaded with LoadHttpDataIntoCache under an exact URL also serves them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider.Provider.Google
{
    /// <summary>
    /// Google geocoding over HTTP with JSON replies. A reply loaded with LoadHttpDataIntoCache is
    /// used instead of a request to the same URL.
    /// </summary>
    public class Geocoder : IGeocoder
    {
        public static string Url { get; set; } = "http://localhost:47080/maps/api/geocode/";
        public static string Key { get; set; } = "";

        /// <summary>
        /// Shared by every instance and by the internal GetHttpData; guarded by locking the
        /// dictionary itself.
        /// </summary>
        private static readonly Dictionary<string, string> _httpCache = new Dictionary<string, string>();

        public int OFF_Id { get; set; }
        public Language Language { get; set; } = Language.En;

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
                // Null rather than an empty list, so callers can tell a blank request from one
                // that found nothing.
                return null;
            }
            return Query("address=" + Uri.EscapeDataString(str));
        }

        /// <summary>
        /// The parts are sent as one line: "street number, zip city, country", empty parts left out.
        /// </summary>
        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            // Example: Street "Main", StreetNo "5", ZipCode "12345", City "Town", Country null
            // gives "Main 5, 12345 Town"; parts empty after trimming are dropped.
            string text = string.Join(", ", new[] { (adr.Street + " " + adr.StreetNo).Trim(), (adr.ZipCode + " " + adr.City).Trim(), adr.Country }
                                                .Where(s => !string.IsNullOrEmpty(s)));
            return GetSuggestionsFromAddress(text);
        }

        public IAddress GetAddressFromCoordinate(ICoordinate coord)
        {
            if (!coord.Latitude.HasValue || !coord.Longitude.HasValue)
            {
                // Throws rather than returning null, unlike the address lookups.
                throw new ArgumentException("Latitude or longitude is null");
            }
            return GetAddressFromCoordinate(coord.Latitude.Value, coord.Longitude.Value);
        }

        public IAddress GetAddressFromCoordinate(decimal latitude, decimal longitude)
        {
            return Query("latlng=" + latitude.ToString(CultureInfo.InvariantCulture) + "," + longitude.ToString(CultureInfo.InvariantCulture))?.FirstOrDefault();
        }

        public void LoadHttpDataIntoCache(string urlToCache, string httpData)
        {
            lock (_httpCache)
            {
                _httpCache[urlToCache] = httpData;
            }
        }

        /// <summary>
        /// Returns null unless the service answers OK or ZERO_RESULTS (an empty list).
        /// </summary>
        private List<Address> Query(string query)
        {
            // The output format's enum name, lower-cased, becomes the path segment; the key
            // parameter is added only when Key has text.
            string url = Url + OutputFormat.Json.ToString().ToLower() + "?" + query + "&language=" + Language.ToString().ToLower()
                         + (string.IsNullOrEmpty(Key) ? "" : "&key=" + Key);
            JObject reply = JObject.Parse(GetHttpData(url));

            StatusCodes status;
            // A missing or unknown status fails the parse and counts as a failure too;
            // ZERO_RESULTS passes and yields an empty list.
            if (!Enum.TryParse((string)reply["status"], out status) || (status != StatusCodes.OK && status != StatusCodes.ZERO_RESULTS))
            {
                return null;
            }

            List<Address> addresses = new List<Address>();
            foreach (JObject result in reply["results"] ?? new JArray())
            {
                Address a = new Address();
                foreach (JObject component in result["address_components"])
                {
                    var types = component["types"].Select(t => (string)t).ToList();
                    string name = (string)component["long_name"];
                    // Each component feeds the first field whose type it lists, checked in this
                    // order; a later component of the same type overwrites an earlier one, and
                    // components of other types are ignored.
                    if (types.Contains("route")) a.Street = name;
                    else if (types.Contains("street_number")) a.StreetNo = name;
                    else if (types.Contains("postal_code")) a.ZipCode = name;
                    else if (types.Contains("locality")) a.City = name;
                    else if (types.Contains("administrative_area_level_1")) a.State = name;
                    else if (types.Contains("country")) a.Country = name;
                }
                a.FormattedAddress = (string)result["formatted_address"];
                JToken geometry = result["geometry"];
                // An unknown location type gives the coordinate a null accuracy.
                a.Coordinate = new Coordinate(GetAccuracy((string)geometry["location_type"]),
                                              (decimal)geometry["location"]["lat"], (decimal)geometry["location"]["lng"]);
                addresses.Add(a);
            }
            return addresses;
        }

        internal static string GetHttpData(string url)
        {
            lock (_httpCache)
            {
                string cached;
                if (_httpCache.TryGetValue(url, out cached))
                {
                    // Cached replies are returned without touching the network; downloaded replies
                    // are not added, so only LoadHttpDataIntoCache fills the cache.
                    return cached;
                }
            }
            // The download happens outside the lock so a slow request doesn't hold up other
            // lookups; UTF-8 is set explicitly for the reply text.
            using (WebClient client = new WebClient() { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString(url);
            }
        }

        private static APA_AddressPositionAccuracy? GetAccuracy(string locationType)
        {
            // Maps Google's location precision onto the accuracy levels: rooftop to house number,
            // interpolated or geometric centre to street, approximate to city.
            switch (locationType)
            {
                case "ROOFTOP":
                    return APA_AddressPositionAccuracy.HouseNumber;
                case "RANGE_INTERPOLATED":
                case "GEOMETRIC_CENTER":
                    return APA_AddressPositionAccuracy.Street;
                case "APPROXIMATE":
                    return APA_AddressPositionAccuracy.City;
                default:
                    return null;
            }
        }
    }
}
