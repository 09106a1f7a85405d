/*
 * Calculates routes and distances through the Google directions JSON API. CalculateRoute builds
 * one request from start, waypoints and end, sums the legs of the first returned route into km and
 * whole minutes, and decodes its overview polyline into Order. CalculateDistanceAndTime wraps a
 * coordinate pair in such a route and copies the result into a CoordinatePair, optionally with the
 * path points. DistanceBetween first geocodes addresses through the attached Geocoder when their
 * coordinates are missing or invalid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.GisProvider.Provider.Google
{
    /// <summary>
    /// Google directions over HTTP with JSON replies; serves routes and point-to-point distances.
    /// Distances are in km, times in whole minutes.
    /// </summary>
    public class RouteCalculator : IRouteCalculator, IDistanceCalculator
    {
        public static string Url { get; set; } = "http://localhost:47080/maps/api/directions/";
        public static string Key { get; set; } = "";

        public int OFF_Id { get; set; }
        /// <summary>
        /// Always true: the distance is computed from coordinates, which DistanceBetween obtains
        /// through Geocoder when needed.
        /// </summary>
        public bool NeedsCoordinate { get { return true; } }
        public IGeocoder Geocoder { get; set; }

        public Mode Mode { get; set; } = Mode.Driving;
        public Units Units { get; set; } = Units.Metric;
        public Language Language { get; set; } = Language.En;

        public ICoordinatePair CalculateDistanceAndTime(ICoordinatePair acp, RoutingParameters parameters)
        {
            if (!acp.LatitudeFrom.HasValue || !acp.LongitudeFrom.HasValue || !acp.LatitudeTo.HasValue || !acp.LongitudeTo.HasValue)
            {
                throw new ArgumentException("At least one coordinate is null");
            }

            Route<Coordinate> route = new Route<Coordinate>()
            {
                Start = new Coordinate(acp.LatitudeFrom.Value, acp.LongitudeFrom.Value),
                End = new Coordinate(acp.LatitudeTo.Value, acp.LongitudeTo.Value)
            };
            route = CalculateRoute(route, parameters);
            if (route == null)
            {
                return null;
            }

            CoordinatePair result = new CoordinatePair(route.Start, route.End);
            result.Distance = new Distance { Total = route.Distance, Time = route.Minutes };
            result.Time = route.Minutes;
            // The path points are copied only on request, as latitude-longitude tuples in route
            // order.
            if (parameters != null && parameters.IncludeWayPointsInResult)
            {
                result.WayPoints = route.Order.Select(c => new Tuple<decimal, decimal>(c.Latitude.Value, c.Longitude.Value)).ToList();
            }
            return result;
        }

        public List<ICoordinatePair> CalculateDistanceAndTime(List<ICoordinatePair> acps, RoutingParameters parameters)
        {
            // Replaces entries in place, so the caller's list changes and a failed route leaves a
            // null; an ArgumentException stops the loop with earlier entries already replaced.
            for (int i = 0; i < acps.Count; i++)
            {
                acps[i] = CalculateDistanceAndTime(acps[i], parameters);
            }
            return acps;
        }

        /// <summary>
        /// Routes start, waypoints in their order, end. Order receives the road path of the reply.
        /// Returns null for an invalid start or end, a failed request or a status other than OK.
        /// </summary>
        public Route<Coordinate> CalculateRoute(Route<Coordinate> route, RoutingParameters parameters)
        {
            if (route == null || route.Start == null || !route.Start.Valid() || route.End == null || !route.End.Valid())
            {
                return null;
            }

            // Waypoints are joined with "|" in their list order, e.g. "3,4|7,8"; the key parameter
            // is added only when Key has text.
            string url = Url + OutputFormat.Json.ToString().ToLower() + "?origin=" + Format(route.Start) + "&destination=" + Format(route.End)
                         + (route.Waypoints.Count > 0 ? "&waypoints=" + string.Join("|", route.Waypoints.Select(Format)) : "")
                         + "&mode=" + Mode.ToString().ToLower() + "&units=" + Units.ToString().ToLower() + "&language=" + Language.ToString().ToLower()
                         + (string.IsNullOrEmpty(Key) ? "" : "&key=" + Key);
            try
            {
                JObject reply = JObject.Parse(Google.Geocoder.GetHttpData(url));
                // Any status other than OK, including ZERO_RESULTS, counts as no route.
                if ((string)reply["status"] != StatusCodes.OK.ToString())
                {
                    return null;
                }

                JToken first = reply["routes"][0];
                // Example: legs of 1500 and 2700 meters and of 400 and 559 seconds give 4.2 km and
                // 15 minutes, the seconds being summed before the integer division truncates.
                int meters = first["legs"].Sum(l => (int)l["distance"]["value"]);
                int seconds = first["legs"].Sum(l => (int)l["duration"]["value"]);
                route.Distance = (decimal)meters / 1000;
                route.Minutes = seconds / 60;
                route.Order = Polyline.Decode((string)first["overview_polyline"]["points"]);
            }
            catch (WebException ex)
            {
                // Only request failures are caught and logged; a malformed reply throws to the
                // caller.
                Util.LogError(ex);
                return null;
            }
            return route;
        }

        public ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            if (addressFrom == null || addressTo == null)
            {
                return null;
            }

            // If either coordinate is missing or invalid, both addresses are geocoded again and
            // their Coordinate properties overwritten, so the caller's objects change and a failed
            // lookup sets null.
            if (Geocoder != null && (addressFrom.Coordinate == null || !addressFrom.Coordinate.Valid() || addressTo.Coordinate == null || !addressTo.Coordinate.Valid()))
            {
                addressFrom.Coordinate = Geocoder.GetCoordinateFromAddress(addressFrom)?.Coordinate;
                addressTo.Coordinate = Geocoder.GetCoordinateFromAddress(addressTo)?.Coordinate;
            }

            // Whether there is no Geocoder or a lookup failed, an address still without a
            // coordinate makes the result null.
            if (addressFrom.Coordinate == null || addressTo.Coordinate == null)
            {
                return null;
            }

            return CalculateDistanceAndTime(new CoordinatePair(addressFrom.Coordinate, addressTo.Coordinate), parameters);
        }

        private static string Format(Coordinate c)
        {
            // The invariant culture keeps a dot as decimal separator so the comma only separates
            // latitude from longitude.
            return c.Latitude.Value.ToString(CultureInfo.InvariantCulture) + "," + c.Longitude.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
