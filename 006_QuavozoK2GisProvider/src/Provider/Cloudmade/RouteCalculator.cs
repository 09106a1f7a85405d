/*
 * Computes routes through the Cloudmade routing API, filling a Route with distance in km, whole
 * minutes and the route geometry. CalculateDistanceAndTime wraps a coordinate pair in a start-end
 * route, sends it through CalculateRoute and copies the totals into a new CoordinatePair; the list
 * overload repeats this per element. The request reuses the Google geocoder's HTTP helper, so a
 * reply cached there for the same URL is used without a download.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    /// <summary>
    /// Routing on OpenStreetMap data through the Cloudmade routing API. Distances in km, times in
    /// whole minutes.
    /// </summary>
    public class RouteCalculator : IRouteCalculator
    {
        public static string Url { get; set; } = "http://localhost:47080/cloudmade/";
        public static string Key { get; set; } = "";

        public int OFF_Id { get; set; }
        public IGeocoder Geocoder { get; set; }

        public RouteType RouteType { get; set; } = RouteType.Car;
        public RouteTypeModifier? RouteTypeModifier { get; set; }
        public Units Units { get; set; } = Units.Km;
        public Language Language { get; set; } = Language.En;

        public ICoordinatePair CalculateDistanceAndTime(ICoordinatePair acp, RoutingParameters parameters)
        {
            // All four values are required; a missing one throws instead of yielding null, which
            // is reserved for a failed route.
            if (!acp.LatitudeFrom.HasValue || !acp.LongitudeFrom.HasValue || !acp.LatitudeTo.HasValue || !acp.LongitudeTo.HasValue)
            {
                throw new ArgumentException("At least one coordinate is null");
            }

            Route<Coordinate> route = CalculateRoute(new Route<Coordinate>()
            {
                Start = new Coordinate(acp.LatitudeFrom.Value, acp.LongitudeFrom.Value),
                End = new Coordinate(acp.LatitudeTo.Value, acp.LongitudeTo.Value)
            }, parameters);
            if (route == null)
            {
                return null;
            }

            CoordinatePair result = new CoordinatePair(route.Start, route.End);
            // Distance carries the same minutes as Time so both places on the pair agree.
            result.Distance = new Distance { Total = route.Distance, Time = route.Minutes };
            result.Time = route.Minutes;
            return result;
        }

        public List<ICoordinatePair> CalculateDistanceAndTime(List<ICoordinatePair> acps, RoutingParameters parameters)
        {
            // Entries are replaced in place, so the caller's list is changed and a failed route
            // leaves a null at that index; an ArgumentException stops the loop with earlier
            // entries already replaced.
            for (int i = 0; i < acps.Count; i++)
            {
                acps[i] = CalculateDistanceAndTime(acps[i], parameters);
            }
            return acps;
        }

        /// <summary>
        /// Points go in the path as start,[transit points],end. Order receives the route geometry.
        /// Returns null for an invalid start or end, a failed request or a status other than 0.
        /// </summary>
        public Route<Coordinate> CalculateRoute(Route<Coordinate> route, RoutingParameters parameters)
        {
            if (route == null || route.Start == null || !route.Start.Valid() || route.End == null || !route.End.Valid())
            {
                return null;
            }

            // Example: start 1.5,2.5, waypoints 3,4 and 7,8, end 5,6 gives
            // "1.5,2.5,[3,4,7,8],5,6"; without waypoints the bracket part is left out.
            string points = Format(route.Start) + (route.Waypoints.Count > 0 ? ",[" + string.Join(",", route.Waypoints.Select(Format)) + "]" : "") + "," + Format(route.End);
            // Route type and optional modifier become lower-cased path segments; units and
            // language go in the query string.
            string url = Url + Key + "/api/0.3/" + points + "/" + RouteType.ToString().ToLower()
                         + (RouteTypeModifier.HasValue ? "/" + RouteTypeModifier.Value.ToString().ToLower() : "")
                         + "." + OutputFormat.Js.ToString().ToLower() + "?units=" + Units.ToString().ToLower() + "&lang=" + Language.ToString().ToLower();
            try
            {
                JObject reply = JObject.Parse(Google.Geocoder.GetHttpData(url));
                if ((int)reply["status"] != 0)
                {
                    return null;
                }
                // Example: a total_distance of 12345 becomes 12.345 and a total_time of 125
                // becomes 2, since the integer division drops the remaining seconds.
                route.Distance = (decimal)reply["route_summary"]["total_distance"] / 1000;
                route.Minutes = (int)reply["route_summary"]["total_time"] / 60;
                route.Order = reply["route_geometry"].Select(p => new Coordinate((decimal)p[0], (decimal)p[1])).ToList();
            }
            catch (WebException ex)
            {
                // Only request failures are caught and logged; a reply that doesn't parse or lacks
                // a field throws to the caller.
                Util.LogError(ex);
                return null;
            }
            return route;
        }

        private static string Format(Coordinate c)
        {
            // The invariant culture keeps a dot as decimal separator, so commas only separate the
            // coordinates and the points.
            return c.Latitude.Value.ToString(CultureInfo.InvariantCulture) + "," + c.Longitude.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
