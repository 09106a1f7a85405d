/*
 * Works out road distance and driving time by running an external routing program. CalculateRoute
 * writes the start, the waypoints and the end to an input file in the Settings folder. It then
 * starts the program with arguments formatted from Settings and parses the first line the program
 * writes to standard output. The single-pair CalculateDistanceAndTime wraps a coordinate pair into
 * a route, and the list overload applies it to each element in place. DistanceBetween first fills
 * in missing coordinates through Geocoder. Settings must be filled before any call, because every
 * path and argument comes from it, and every call writes to the same input file path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Quavozo.K2.GisProvider.Provider.RouteLogix
{
    /// <summary>
    /// Routes with the local RouteLogix program: the points go to its input file, one
    /// "latitude;longitude" line each (start, waypoints, end), and it answers on standard output
    /// with one line "distance in km;minutes".
    /// </summary>
    public class RouteCalculator : IRouteCalculator, IDistanceCalculator
    {
        public int OFF_Id { get; set; }
        public bool NeedsCoordinate { get { return true; } }
        public IGeocoder Geocoder { get; set; }

        /// <summary>
        /// Throws when any of the four coordinates is missing, and returns null when CalculateRoute
        /// gives no route.
        /// </summary>
        public ICoordinatePair CalculateDistanceAndTime(ICoordinatePair acp, RoutingParameters parameters)
        {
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
            result.Distance = new Distance { Total = route.Distance, Time = route.Minutes };
            // The minutes are set twice: on the Distance and on the pair itself.
            result.Time = route.Minutes;
            return result;
        }

        /// <summary>
        /// Replaces each element of the given list in place and returns that same list. An element
        /// whose route fails becomes null, and an element with a missing coordinate throws, leaving
        /// the earlier elements already replaced.
        /// </summary>
        public List<ICoordinatePair> CalculateDistanceAndTime(List<ICoordinatePair> acps, RoutingParameters parameters)
        {
            for (int i = 0; i < acps.Count; i++)
            {
                acps[i] = CalculateDistanceAndTime(acps[i], parameters);
            }
            return acps;
        }

        /// <summary>
        /// Returns null for an invalid start or end, or when the program gives no answer line.
        /// </summary>
        public Route<Coordinate> CalculateRoute(Route<Coordinate> route, RoutingParameters parameters)
        {
            if (route == null || route.Start == null || !route.Start.Valid() || route.End == null || !route.End.Valid())
            {
                return null;
            }

            // Waypoints are not checked with Valid(), so each waypoint must carry a latitude and a
            // longitude, or .Value throws while the lines are written.
            List<Coordinate> points = new List<Coordinate> { route.Start };
            points.AddRange(route.Waypoints);
            points.Add(route.End);
            string inputFile = Path.Combine(Settings.Path, Settings.InputFileName);
            // Invariant culture keeps the decimal point a dot on any machine locale, for example
            // "59.3293;18.0686", so the ';' separator stays unambiguous.
            File.WriteAllLines(inputFile, points.Select(c => c.Latitude.Value.ToString(CultureInfo.InvariantCulture) + ";" + c.Longitude.Value.ToString(CultureInfo.InvariantCulture)));

            // A null Arguments gives an empty command line, and a null cache file name makes {3}
            // the folder path itself.
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Settings.Path, Settings.Executable),
                                                        string.Format(Settings.Arguments ?? "", inputFile, Settings.VehicleName, Settings.DatabaseName,
                                                                      Path.Combine(Settings.Path, Settings.CoordinateCacheFileName ?? "")))
            {
                WorkingDirectory = Settings.Path,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            string answer;
            using (Process process = Process.Start(psi))
            {
                // Only the first output line is read, before the call waits for the process to
                // exit.
                answer = process.StandardOutput.ReadLine();
                process.WaitForExit();
            }
            if (string.IsNullOrEmpty(answer))
            {
                return null;
            }

            // The answer needs at least two numeric fields. For example, "12.5;17.9" gives
            // Distance 12.5 and Minutes 17, because the int cast drops the fraction. Fewer fields
            // or text that is not a number throws.
            string[] parts = answer.Split(';');
            route.Distance = decimal.Parse(parts[0], CultureInfo.InvariantCulture);
            route.Minutes = (int)decimal.Parse(parts[1], CultureInfo.InvariantCulture);
            // Order lists the points in the order they were written: start, waypoints, end.
            route.Order = points;
            return route;
        }

        public ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            if (addressFrom == null || addressTo == null)
            {
                return null;
            }

            // When either coordinate is missing or invalid, both addresses are geocoded and both
            // coordinates are overwritten. A lookup that finds nothing sets the coordinate to
            // null.
            if (Geocoder != null && (addressFrom.Coordinate == null || !addressFrom.Coordinate.Valid() || addressTo.Coordinate == null || !addressTo.Coordinate.Valid()))
            {
                addressFrom.Coordinate = Geocoder.GetCoordinateFromAddress(addressFrom)?.Coordinate;
                addressTo.Coordinate = Geocoder.GetCoordinateFromAddress(addressTo)?.Coordinate;
            }

            // Also covers the case where no Geocoder is set and a coordinate was absent from the
            // start.
            if (addressFrom.Coordinate == null || addressTo.Coordinate == null)
            {
                return null;
            }

            return CalculateDistanceAndTime(new CoordinatePair(addressFrom.Coordinate, addressTo.Coordinate), parameters);
        }
    }
}
