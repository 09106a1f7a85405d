using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using Quavozo.K2.GisProvider.OnTerra.StopOpt;

namespace Quavozo.K2.GisProvider.Provider.OnTerra
{
    /// <summary>
    /// Orders the stops of one vehicle with the OnTerra stop optimisation service. Stops are
    /// named by their position in the request, so the reply is matched back by name.
    /// </summary>
    public class RouteOptimizer : IRouteOptimizer
    {
        public static string Url { get; set; } = "http://localhost:47080/onterra/StopOpt.svc";

        public int OFF_Id { get; set; }

        private static RouteOutput GetStopOpt(List<Location> locations, RouteType routeType)
        {
            OnTerraStopOptClient client = new OnTerraStopOptClient(new BasicHttpBinding(), new EndpointAddress(Url));
            try
            {
                return client.GetStopOpt(locations.ToArray(), new RouteParameter() { RouteType = routeType });
            }
            finally
            {
                client.Abort();
            }
        }

        private static Location GetLocation(string name, decimal? latitude, decimal? longitude, int visitMinutes)
        {
            return new Location()
            {
                LocationName = name,
                Latitude = latitude.GetValueOrDefault().ToString(CultureInfo.InvariantCulture),
                Longitude = longitude.GetValueOrDefault().ToString(CultureInfo.InvariantCulture),
                VisitDurationInMinutes = visitMinutes
            };
        }

        /// <summary>
        /// Start and end stay fixed; Order receives the waypoints in the optimised sequence.
        /// Returns null when the service gives no stops back.
        /// </summary>
        public Route<Coordinate> OptimizeRoute(Route<Coordinate> route)
        {
            List<Location> locations = new List<Location> { GetLocation("start", route.Start.Latitude, route.Start.Longitude, 0) };
            for (int i = 0; i < route.Waypoints.Count; i++)
            {
                locations.Add(GetLocation(i.ToString(), route.Waypoints[i].Latitude, route.Waypoints[i].Longitude, 0));
            }
            locations.Add(GetLocation("end", route.End.Latitude, route.End.Longitude, 0));

            RouteOutput output = GetStopOpt(locations, RouteType.FixedStartFixedEnd);
            if (output?.Locations == null)
            {
                return null;
            }

            route.Order = output.Locations.Where(l => int.TryParse(l.LocationName, out _))
                                          .Select(l => route.Waypoints[int.Parse(l.LocationName)]).ToList();
            route.Distance = (decimal)output.TotalDistance;
            route.Minutes = (int)output.TotalTime;
            return route;
        }

        public Route<Address> OptimizeRoute(Route<Address> route)
        {
            return null;
        }

        /// <summary>
        /// Pick-ups and deliveries are ordered as one sequence from the starting point (a round
        /// trip without one). A delivery sent ahead of its own pick-up swaps places with it. Each
        /// stop gets its SortOrder from 1 on, and the shipments come back ordered by their first
        /// stop. Time windows are not sent to this service.
        /// </summary>
        public List<ShipmentCoordinates> OptimizeShipments(List<ShipmentCoordinates> shipments, Tuple<double, double> startingCoordinates, int stayTime = 0, bool stationsAreFixed = false, bool ignoreTimeConstraints = true)
        {
            List<Location> locations = new List<Location>();
            Dictionary<string, ShipmentCoordinate> stops = new Dictionary<string, ShipmentCoordinate>();
            if (startingCoordinates != null)
            {
                locations.Add(GetLocation("start", (decimal)startingCoordinates.Item1, (decimal)startingCoordinates.Item2, 0));
            }
            foreach (ShipmentCoordinates shipment in shipments)
            {
                if (!shipment.IsPickedUp)
                {
                    stops["P" + shipment.Id] = shipment.From;
                    locations.Add(GetLocation("P" + shipment.Id, shipment.From.Latitude, shipment.From.Longitude, stayTime / 60));
                }
                stops["D" + shipment.Id] = shipment.To;
                locations.Add(GetLocation("D" + shipment.Id, shipment.To.Latitude, shipment.To.Longitude, stayTime / 60));
            }

            RouteOutput output = GetStopOpt(locations, startingCoordinates != null ? RouteType.FixedStartOpenEnd : RouteType.RoundTrip);
            if (output?.Locations == null)
            {
                return null;
            }

            int sortOrder = 1;
            foreach (Location location in output.Locations.Where(l => stops.ContainsKey(l.LocationName ?? "")))
            {
                stops[location.LocationName].SortOrder = sortOrder++;
            }
            foreach (ShipmentCoordinates shipment in shipments.Where(s => !s.IsPickedUp && s.To.SortOrder < s.From.SortOrder))
            {
                int pickUp = shipment.From.SortOrder;
                shipment.From.SortOrder = shipment.To.SortOrder;
                shipment.To.SortOrder = pickUp;
            }
            return shipments.OrderBy(s => s.IsPickedUp ? s.To.SortOrder : s.From.SortOrder).ToList();
        }

        /// <summary>
        /// The service plans one vehicle only.
        /// </summary>
        public Tuple<List<ShipmentCoordinates>, List<Vehicle>> OptimizeShipmentsMultipleVehicles(List<ShipmentCoordinates> shipments, List<Vehicle> vehicles, int allowedOptimizationTimeInSeconds, bool ignoreTimeConstraints, bool calculateDrivingTimeFromCurrentPosition, int stayTime = 0)
        {
            return null;
        }
    }
}
