// Stands in for the outside GIS web services that GisProvider's providers call: Google geocoding
// and directions, the Cloudmade (OpenStreetMap) geocoding and routing API, the Bing Maps geocode
// and route SOAP services and the OnTerra stop optimisation SOAP service. It listens on loopback and computes every answer from the request:
// geocoding places an address by a hash of its text, reverse geocoding names a street after the
// coordinate, distances are straight great-circle lines driven at a set speed, and the stop
// order is the nearest next stop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace GisServices
{
    public class GisServices : IDisposable
    {
        public const double SpeedKmh = 60;

        private readonly HttpListener _listener = new HttpListener();
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public int Port { get; private set; }
        public string BaseUrl { get { return "http://localhost:" + Port + "/"; } }
        /// <summary>Requests served so far, by path (e.g. "/maps/api/geocode/json").</summary>
        public List<string> Requests { get; } = new List<string>();

        public GisServices(int port)
        {
            Port = port;
            _listener.Prefixes.Add(BaseUrl);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                string body, type = "application/json";
                // A request this code cannot handle, such as an unparsable coordinate or a missing
                // parameter, gets HTTP 500 with the exception text as its body. Google instead
                // answers such a request with HTTP 200 and status INVALID_REQUEST in its JSON.
                try
                {
                    string path = ctx.Request.Url.AbsolutePath;
                    lock (Requests) Requests.Add(path);
                    var q = ctx.Request.QueryString;
                    if (path.EndsWith("/geocode/json")) body = q["latlng"] != null ? GoogleReverse(ParsePoint(q["latlng"])) : GoogleGeocode(q["address"]);
                    else if (path.EndsWith("/directions/json")) body = GoogleDirections(q["origin"], q["waypoints"], q["destination"]);
                    else if (path.Contains("/geocoding/v2/find.")) body = CloudmadeFind(q["query"], q["around"]);
                    else if (path.Contains("/api/0.3/")) body = CloudmadeRoute(path.Split('/').Reverse().Skip(1).First());
                    else if (path.EndsWith("StopOpt.svc")) { body = StopOpt(new StreamReader(ctx.Request.InputStream).ReadToEnd()); type = "text/xml; charset=utf-8"; }
                    else if (path.EndsWith("GeocodeService.svc")) { body = BingGeocode(XDocument.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd())); type = "text/xml; charset=utf-8"; }
                    else if (path.EndsWith("RouteService.svc")) { body = BingRoute(XDocument.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd())); type = "text/xml; charset=utf-8"; }
                    else { ctx.Response.StatusCode = 404; body = ""; }
                }
                catch (Exception e) { ctx.Response.StatusCode = 500; body = e.Message; }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        // ---- computations ----

        /// <summary>Place of an address text: FNV hash of its letters and digits, inside 55..69 N, 11..24 E.</summary>
        public static double[] Place(string text)
        {
            uint h = 2166136261;
            foreach (char c in text.ToLowerInvariant().Where(char.IsLetterOrDigit)) { h ^= c; h *= 16777619; }
            return new[] { Math.Round(55 + (h % 14000) / 1000.0, 5), Math.Round(11 + ((h / 14000) % 13000) / 1000.0, 5) };
        }

        public static double Km(double[] a, double[] b)
        {
            double r = Math.PI / 180, dLat = (b[0] - a[0]) * r, dLng = (b[1] - a[1]) * r;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(a[0] * r) * Math.Cos(b[0] * r) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 6371 * 2 * Math.Asin(Math.Sqrt(h));
        }

        public static int Seconds(double km) { return (int)Math.Round(km / SpeedKmh * 3600); }

        /// <summary>Street named after the coordinate, e.g. 59.3293,18.0686 gives "Parallel 59.3293" 69 in "59318".</summary>
        public static string[] ReverseParts(double[] p)
        {
            return new[] { "Parallel " + p[0].ToString("0.0000", Inv), ((int)Math.Round(p[1] * 10000) % 100 + 1).ToString(Inv),
                           ((int)(p[0] * 10)).ToString(Inv) + ((int)(p[1] * 10)).ToString(Inv), "Grid " + ((int)p[1]).ToString(Inv) };
        }

        private static double[] ParsePoint(string s)
        {
            string[] p = s.Split(',');
            return new[] { double.Parse(p[0], Inv), double.Parse(p[1], Inv) };
        }

        private static string N(double d) { return d.ToString("0.#####", Inv); }
        private static string J(string s) { return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""; }

        // ---- Google ----

        private static string GoogleResult(string street, string number, string zip, string city, string country, double[] p, string locationType)
        {
            var parts = new List<string>();
            Action<string, string> add = (v, t) => { if (!string.IsNullOrEmpty(v)) parts.Add("{\"long_name\":" + J(v) + ",\"types\":[" + J(t) + "]}"); };
            add(number, "street_number"); add(street, "route"); add(zip, "postal_code"); add(city, "locality"); add(country, "country");
            string formatted = string.Join(", ", new[] { (street + " " + number).Trim(), (zip + " " + city).Trim(), country }.Where(x => !string.IsNullOrEmpty(x)));
            // Exactly one result is sent, and each address component carries a single type. Google
            // may return several results and lists extra types, such as political on locality and
            // country.
            return "{\"status\":\"OK\",\"results\":[{\"formatted_address\":" + J(formatted) + ",\"address_components\":[" + string.Join(",", parts)
                   + "],\"geometry\":{\"location\":{\"lat\":" + N(p[0]) + ",\"lng\":" + N(p[1]) + "},\"location_type\":" + J(locationType) + "}}]}";
        }

        /// <summary>Reads "street number, zip city, country" back into its parts.</summary>
        private static string GoogleGeocode(string address)
        {
            // An empty address gives ZERO_RESULTS here, whereas Google reports a missing address
            // as INVALID_REQUEST.
            if (string.IsNullOrWhiteSpace(address)) return "{\"status\":\"ZERO_RESULTS\",\"results\":[]}";
            string[] parts = address.Split(',').Select(x => x.Trim()).ToArray();
            string[] first = parts[0].Split(' ');
            bool hasNumber = first.Length > 1 && first.Last().Any(char.IsDigit);
            string street = hasNumber ? string.Join(" ", first.Take(first.Length - 1)) : parts[0];
            string[] second = parts.Length > 1 ? parts[1].Split(new[] { ' ' }, 2) : new string[0];
            bool hasZip = second.Length > 0 && second[0].Any(char.IsDigit);
            return GoogleResult(street, hasNumber ? first.Last() : null, hasZip ? second[0] : null,
                                second.Length == 0 ? null : hasZip ? second.ElementAtOrDefault(1) : parts[1],
                                parts.Length > 2 ? parts[2] : null, Place(address), hasNumber ? "ROOFTOP" : "GEOMETRIC_CENTER");
        }

        private static string GoogleReverse(double[] p)
        {
            string[] r = ReverseParts(p);
            return GoogleResult(r[0], r[1], r[2], r[3], null, p, "ROOFTOP");
        }

        private static string GoogleDirections(string origin, string waypoints, string destination)
        {
            var points = new List<double[]> { ParsePoint(origin) };
            if (!string.IsNullOrEmpty(waypoints)) points.AddRange(waypoints.Split('|').Select(ParsePoint));
            points.Add(ParsePoint(destination));
            var legs = new List<string>();
            for (int i = 1; i < points.Count; i++)
            {
                double km = Km(points[i - 1], points[i]);
                // Each leg holds only numeric distance and duration values; Google's legs also
                // give text forms, start and end addresses and steps.
                legs.Add("{\"distance\":{\"value\":" + (int)Math.Round(km * 1000) + "},\"duration\":{\"value\":" + Seconds(km) + "}}");
            }
            return "{\"status\":\"OK\",\"routes\":[{\"legs\":[" + string.Join(",", legs) + "],\"overview_polyline\":{\"points\":" + J(Encode(points)) + "}}]}";
        }

        /// <summary>Encoded polyline (1e-5 degrees, zigzag, 5-bit groups).</summary>
        private static string Encode(List<double[]> points)
        {
            var sb = new StringBuilder();
            int pLat = 0, pLng = 0;
            foreach (var p in points)
            {
                int lat = (int)Math.Round(p[0] * 1e5), lng = (int)Math.Round(p[1] * 1e5);
                foreach (int d in new[] { lat - pLat, lng - pLng })
                {
                    int v = d < 0 ? ~(d << 1) : d << 1;
                    while (v >= 0x20) { sb.Append((char)((0x20 | (v & 0x1f)) + 63)); v >>= 5; }
                    sb.Append((char)(v + 63));
                }
                pLat = lat; pLng = lng;
            }
            return sb.ToString();
        }

        // ---- Cloudmade (OpenStreetMap) ----

        private static string CloudmadeFind(string query, string around)
        {
            double[] p; string road, number, zip, city;
            if (around != null)
            {
                p = ParsePoint(around);
                string[] r = ReverseParts(p);
                road = r[0]; number = r[1]; zip = r[2]; city = r[3];
            }
            else
            {
                if (string.IsNullOrWhiteSpace(query)) return "{\"found\":0,\"features\":[]}";
                p = Place(query);
                string[] parts = query.Split(',').Select(x => x.Trim()).ToArray();
                road = parts[0]; number = null; zip = null; city = parts.Length > 1 ? parts[1] : null;
            }
            return "{\"found\":1,\"features\":[{\"centroid\":{\"type\":\"POINT\",\"coordinates\":[" + N(p[0]) + "," + N(p[1]) + "]},\"properties\":{"
                   + (number != null ? "\"addr:housenumber\":" + J(number) : "") + "},\"location\":{\"road\":" + J(road) + ",\"postcode\":" + J(zip) + ",\"city\":" + J(city) + "}}]}";
        }

        /// <summary>Path segment "lat,lng,[lat,lng,...],lat,lng".</summary>
        private static string CloudmadeRoute(string segment)
        {
            double[] v = segment.Replace("[", "").Replace("]", "").Split(',').Select(x => double.Parse(x, Inv)).ToArray();
            var points = Enumerable.Range(0, v.Length / 2).Select(i => new[] { v[2 * i], v[2 * i + 1] }).ToList();
            double km = 0;
            for (int i = 1; i < points.Count; i++) km += Km(points[i - 1], points[i]);
            return "{\"status\":0,\"route_summary\":{\"total_distance\":" + (int)Math.Round(km * 1000) + ",\"total_time\":" + Seconds(km)
                   + "},\"route_geometry\":[" + string.Join(",", points.Select(p => "[" + N(p[0]) + "," + N(p[1]) + "]")) + "]}";
        }

        // ---- Bing Maps (SOAP 1.1, data contracts) ----

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", BingCommon = "http://dev.virtualearth.net/webservices/v1/common";

        private static string Envelope(XElement body)
        {
            return new XElement(Soap + "Envelope", new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);
        }

        private static string Value(XContainer x, string localName)
        {
            return x.Descendants().Where(e => e.Name.LocalName == localName).Select(e => e.Value).FirstOrDefault();
        }

        /// <summary>
        /// Geocode reads the query as "street number zip city ..." (first digit group the number, the
        /// next the zip code); ReverseGeocode names the street after the location.
        /// </summary>
        private static string BingGeocode(XDocument request)
        {
            XNamespace contracts = "http://dev.virtualearth.net/webservices/v1/geocode/contracts", g = "http://dev.virtualearth.net/webservices/v1/geocode";
            bool reverse = request.Descendants().Any(e => e.Name.LocalName == "ReverseGeocode");
            string[] parts; double[] p; string entity;
            if (reverse)
            {
                p = new[] { double.Parse(Value(request, "Latitude"), Inv), double.Parse(Value(request, "Longitude"), Inv) };
                parts = ReverseParts(p);
                entity = "Address";
            }
            else
            {
                string query = Value(request, "Query");
                string[] words = query.Split(' ');
                var digits = words.Where(w => w.Any(char.IsDigit)).ToList();
                string street = string.Join(" ", words.TakeWhile(w => !w.Any(char.IsDigit)));
                parts = new[] { street, digits.ElementAtOrDefault(0), digits.ElementAtOrDefault(1), string.Join(" ", words.SkipWhile(w => w != digits.LastOrDefault()).Skip(1)) };
                p = Place(query);
                entity = digits.Count > 0 ? "Address" : "Road";
            }
            // AdminDistrict and CountryRegion are always empty here, and fields that Bing fills,
            // such as Confidence and MatchCodes, are not sent.
            var address = new XElement(BingCommon + "Address",
                new XElement(BingCommon + "AddressLine", (parts[0] + " " + parts[1]).Trim()), new XElement(BingCommon + "AdminDistrict", ""),
                new XElement(BingCommon + "CountryRegion", ""), new XElement(BingCommon + "FormattedAddress", (parts[0] + " " + parts[1] + ", " + parts[2] + " " + parts[3]).Trim()),
                new XElement(BingCommon + "Locality", parts[3]), new XElement(BingCommon + "PostalCode", parts[2] ?? ""));
            var result = new XElement(BingCommon + "GeocodeResult", address, new XElement(BingCommon + "EntityType", entity),
                new XElement(BingCommon + "Locations", new XElement(BingCommon + "GeocodeLocation",
                    new XElement(BingCommon + "Latitude", N(p[0])), new XElement(BingCommon + "Longitude", N(p[1])))));
            string op = reverse ? "ReverseGeocode" : "Geocode";
            return Envelope(new XElement(contracts + (op + "Response"), new XElement(contracts + (op + "Result"),
                new XElement(BingCommon + "ResponseSummary", new XElement(BingCommon + "StatusCode", "Success")),
                new XElement(g + "Results", result))));
        }

        /// <summary>Straight legs through the waypoints; the path is the waypoints themselves.</summary>
        private static string BingRoute(XDocument request)
        {
            XNamespace contracts = "http://dev.virtualearth.net/webservices/v1/route/contracts", r = "http://dev.virtualearth.net/webservices/v1/route";
            var points = request.Descendants().Where(e => e.Name.LocalName == "Location")
                                .Select(l => new[] { double.Parse(Value(l, "Latitude"), Inv), double.Parse(Value(l, "Longitude"), Inv) }).ToList();
            double km = 0;
            for (int i = 1; i < points.Count; i++) km += Km(points[i - 1], points[i]);
            // The route path is returned whatever the request asks, and no Legs are sent. Bing
            // fills RoutePath only when points are requested and lists the legs of the route.
            return Envelope(new XElement(contracts + "CalculateRouteResponse", new XElement(contracts + "CalculateRouteResult",
                new XElement(BingCommon + "ResponseSummary", new XElement(BingCommon + "StatusCode", "Success")),
                new XElement(r + "Result",
                    new XElement(r + "RoutePath", new XElement(r + "Points", points.Select(p => new XElement(BingCommon + "Location",
                        new XElement(BingCommon + "Latitude", N(p[0])), new XElement(BingCommon + "Longitude", N(p[1])))))),
                    new XElement(r + "Summary", new XElement(r + "Distance", N(km)), new XElement(r + "TimeInSeconds", Seconds(km)))))));
        }

        // ---- OnTerra stop optimisation (SOAP 1.1) ----

        /// <summary>
        /// Nearest next stop from the first location (round trips too); with FixedStartFixedEnd the
        /// last location stays last. Distance in km, time in minutes.
        /// </summary>
        private static string StopOpt(string request)
        {
            XDocument doc = XDocument.Parse(request);
            var locations = doc.Descendants().Where(e => e.Name.LocalName == "Location").ToList();
            string routeType = doc.Descendants().First(e => e.Name.LocalName == "RouteType").Value;
            Func<XElement, double[]> pos = l => new[] { double.Parse(l.Elements().First(e => e.Name.LocalName == "Latitude").Value, Inv),
                                                        double.Parse(l.Elements().First(e => e.Name.LocalName == "Longitude").Value, Inv) };
            var open = locations.Skip(1).ToList();
            XElement last = routeType == "FixedStartFixedEnd" ? open.Last() : null;
            if (last != null) open.Remove(last);
            var order = new List<XElement> { locations[0] };
            while (open.Count > 0)
            {
                XElement next = open.OrderBy(l => Km(pos(order.Last()), pos(l))).First();
                order.Add(next); open.Remove(next);
            }
            if (last != null) order.Add(last);
            double km = 0;
            for (int i = 1; i < order.Count; i++) km += Km(pos(order[i - 1]), pos(order[i]));
            if (routeType == "RoundTrip") km += Km(pos(order.Last()), pos(order[0]));

            XNamespace s = "http://schemas.xmlsoap.org/soap/envelope/", t = "http://tempuri.org/", a = "http://schemas.datacontract.org/2004/07/",
                       b = "http://schemas.datacontract.org/2004/07/OnTerraStopOpt";
            var reply = new XElement(s + "Envelope", new XElement(s + "Body",
                new XElement(t + "GetStopOptResponse", new XElement(t + "GetStopOptResult",
                    new XElement(a + "Locations", order.Select(l => new XElement(b + "Location",
                        l.Elements().Select(e => new XElement(b + e.Name.LocalName, e.Value))))),
                    new XElement(a + "TotalDistance", N(km)),
                    new XElement(a + "TotalTime", Math.Round(km / SpeedKmh * 60, 2).ToString(Inv))))));
            return reply.ToString(SaveOptions.DisableFormatting);
        }
    }
}
