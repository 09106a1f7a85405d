/*
 * Computes routes, and distance and time between two points, with the Bing SOAP route service.
 * DistanceBetween resolves both addresses to coordinates, using Geocoder when needed, and passes
 * the pair to CalculateDistanceAndTime. That method wraps the pair in a start/end route for
 * CalculateRoute, which sends start, stops and end as waypoints and writes the returned path,
 * distance and minutes back onto the same route object.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.GisProvider.Bing.RouteService;

namespace Quavozo.K2.GisProvider.Provider.Bing
{ 
    public class RouteCalculator : IRouteCalculator, IDistanceCalculator
    {
        /// <summary>
        /// Sent as the credential ApplicationId on every route request.
        /// </summary>
        private const string key = "YOUR_BING_MAPS_KEY";

		private int _OFF_Id;
		public int OFF_Id { get => _OFF_Id; set => _OFF_Id = value; }
		public bool NeedsCoordinate { get { return true; } }
		/// <summary>
		/// Used only by DistanceBetween to fill in missing coordinates; when null, no geocoding
		/// takes place.
		/// </summary>
		public IGeocoder Geocoder { get; set; }

		public ICoordinatePair CalculateDistanceAndTime(ICoordinatePair acp, RoutingParameters parameters)
        {
            // All four coordinates must be present, otherwise the call throws ArgumentException.
            if (!acp.LatitudeFrom.HasValue || !acp.LongitudeFrom.HasValue || !acp.LatitudeTo.HasValue || !acp.LongitudeTo.HasValue)
            {
                throw new ArgumentException("At least one coordinate is null");
            }

            {
                // A two-point route with an empty waypoint list, which CalculateRoute requires to
                // be non-null.
                Route<Coordinate> route = new Route<Coordinate>();
                route.Waypoints = new List<Coordinate>();
                route.Start = new Coordinate(acp.LatitudeFrom.Value, acp.LongitudeFrom.Value);
                route.End = new Coordinate(acp.LatitudeTo.Value, acp.LongitudeTo.Value);

                route = CalculateRoute(route, parameters);

                // Start and End have already been replaced by the first and last path points, so
                // the returned pair can differ slightly from the input coordinates.
                CoordinatePair c = new CoordinatePair(route.Start, route.End);
                c.Distance = new Distance { Total = route.Distance };
                c.Time = route.Minutes;

                return c;
            }
        }

        /// <summary>
        /// Replaces each element of the given list in place and returns that same list; an element
        /// with a missing coordinate throws, and elements before it stay replaced.
        /// </summary>
        public List<ICoordinatePair> CalculateDistanceAndTime(List<ICoordinatePair> acps, RoutingParameters parameters)
        {
            for (int i = 0; i < acps.Count; i++)
            {
                acps[i] = CalculateDistanceAndTime(acps[i], parameters);
            }

            return acps;
        }
     
        public Route<Coordinate> CalculateRoute(Route<Coordinate> route, RoutingParameters parameters)
        {
            // Returns null instead of throwing when the route or either endpoint is missing or not
            // valid; Waypoints must be non-null because its Count is read below.
            if (route == null || route.Start == null || !route.Start.Valid()
                || route.End == null || !route.End.Valid())
            {
                return null;
            }

            try
            {
                RouteRequest routeRequest = new RouteRequest();

                routeRequest.Credentials = new Quavozo.K2.GisProvider.Bing.RouteService.Credentials();
                routeRequest.Credentials.ApplicationId = key;

                RouteOptions options = new RouteOptions();
                // Requests the shortest-distance route and a path of points, so that
                // RoutePath.Points is returned.
                options.Optimization = RouteOptimization.MinimizeDistance;
                options.RoutePathType = RoutePathType.Points;
                routeRequest.Options = options;

                // The service receives the waypoints in the order start, then each stop in list
                // order, then end.
                List<Waypoint> waypoints = new List<Waypoint>();
                if (route.Start != null)
                {
                    Waypoint start = new Waypoint();
                    start.Description = "Start";
                    start.Location = new Quavozo.K2.GisProvider.Bing.RouteService.Location();
                    start.Location.Latitude = (double)route.Start.Latitude;
                    start.Location.Longitude = (double)route.Start.Longitude;

                    waypoints.Add(start);
                }
                for (int i = 0; i < route.Waypoints.Count; i++)
                {
                    Waypoint stop = new Waypoint();
                    stop.Description = "Stop";
                    stop.Location = new Quavozo.K2.GisProvider.Bing.RouteService.Location();
                    // A stop with a null latitude or longitude makes this
                    // nullable-decimal-to-double cast throw InvalidOperationException.
                    stop.Location.Latitude = (double)route.Waypoints[i].Latitude;
                    stop.Location.Longitude = (double)route.Waypoints[i].Longitude;
                    waypoints.Add(stop);
                }
                if (route.End != null)
                {
                    Waypoint end = new Waypoint();
                    end.Description = "End";
                    end.Location = new Quavozo.K2.GisProvider.Bing.RouteService.Location();
                    end.Location.Latitude = (double)route.End.Latitude;
                    end.Location.Longitude = (double)route.End.Longitude;

                    waypoints.Add(end);
                }

                routeRequest.Waypoints = waypoints.ToArray();

                RouteServiceClient service = new RouteServiceClient("BasicHttpBinding_IRouteService");
                RouteResponse routeResponse = service.CalculateRoute(routeRequest);

                // When a path comes back, every path point is appended to Waypoints and also
                // becomes the Order. For start A, stop B, end C and path P1..Pn, Waypoints ends as
                // [B, P1..Pn] and Order as [P1..Pn].
                if (routeResponse.Result.RoutePath != null)
                {
                    route.Order = new List<Coordinate>(routeResponse.Result.RoutePath.Points.Length);
                    foreach(Quavozo.K2.GisProvider.Bing.RouteService.Location result in routeResponse.Result.RoutePath.Points)
                    {
                        // Relies on an explicit conversion from the service Location to
                        // Coordinate.
                        Coordinate temp = (Coordinate)result;
                        route.Waypoints.Add(temp);
                        route.Order.Add(temp);
                    }
                }
                else
                {
                    // Without a path, Order is simply start, stops and end in their given order.
                    route.Order = new List<Coordinate>();
                    if (route.Start != null)
                    {
                        route.Order.Add(route.Start);
                    }
                    if (route.Waypoints.Count > 0)
                    {
                        route.Order.AddRange(route.Waypoints);
                    }
                    if (route.End != null)
                    {
                        route.Order.Add(route.End);
                    }
                }

                // Start and End are reset from Order, so after a path response they are the first
                // and last path points.
                route.Start = route.Order[0];
                route.End = route.Order[route.Order.Count - 1];

                route.Distance = (decimal)routeResponse.Result.Summary.Distance;
                // Division truncates, so 149 seconds gives 2 minutes and 59 seconds gives 0.
                route.Minutes = (int)(routeResponse.Result.Summary.TimeInSeconds / 60);
            }
            catch (Exception)
            {
                throw;
            }

            return route;
        }

        /// <summary>
        /// Either address being null gives null. The addresses passed in are changed in place,
        /// because their Coordinate may be replaced by geocoding.
        /// </summary>
        public ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            ICoordinatePair acp = null;
            if (addressFrom == null || addressTo == null)
            {
                return null;
            }

            if (Geocoder != null)
            {
                // If either coordinate is missing or not valid, both addresses are geocoded again,
                // which overwrites a valid one as well; a failed lookup sets that Coordinate to
                // null.
                if (addressFrom.Coordinate == null || !addressFrom.Coordinate.Valid()
                    || addressTo.Coordinate == null || !addressTo.Coordinate.Valid())
                {
                    addressFrom.Coordinate = Geocoder.GetCoordinateFromAddress(addressFrom)?.Coordinate;
                    addressTo.Coordinate = Geocoder.GetCoordinateFromAddress(addressTo)?.Coordinate;
                }
            }

            // Null when no coordinate could be obtained, including when Geocoder is null and a
            // coordinate was missing from the start.
            if (addressFrom.Coordinate == null || addressTo.Coordinate == null)
            {
                return null;
            }

            Coordinate c1 = addressFrom.Coordinate;
            ICoordinate c2 = addressTo.Coordinate;
            
            acp = new CoordinatePair(c1, c2);

            acp = CalculateDistanceAndTime(acp, parameters);

            if (acp == null)
            {
                return null;
            }
            return acp;
        }
    }
}
