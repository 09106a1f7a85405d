/*
 * Computes driving routes, distances, travel times and toll costs by sending start and end
 * coordinates to an XRoute SOAP web service and mapping the reply into the model's route,
 * coordinate-pair and toll types. CalculateRoute does all the service work: it builds two
 * waypoints, the binding, the caller context, the vehicle and routing options, then converts the
 * extended route into distance, minutes, manoeuvres, tolls and polyline points.
 * CalculateDistanceAndTime wraps a coordinate pair into a route, calls CalculateRoute and copies
 * the outcome back into a pair. DistanceBetween can first fill missing coordinates through the
 * optional Geocoder before taking that same path. Failures surface as null results rather than
 * exceptions, except for missing coordinates in a pair.
 */
using Quavozo.K2.GisProvider.Interfaces;
using Quavozo.K2.GisProvider.MapNGuide.XRoute;
using XRoute = Quavozo.K2.GisProvider.MapNGuide.XRoute;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;

namespace Quavozo.K2.GisProvider.Provider.MapNGuide
{
    public class RouteCalculator : IRouteCalculator, IDistanceCalculator
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Chooses which service URL Settings.XRouteUrl returns when the client endpoint is built
        /// in CalculateRoute.
        /// </summary>
        public bool UseHereMaps { get; set; }


        public bool NeedsCoordinate => true;

        /// <summary>
        /// Optional; when set, DistanceBetween uses it to fill addresses that lack a valid
        /// coordinate.
        /// </summary>
        public IGeocoder Geocoder { get; set; }

        /// <summary>
        /// Returns a new pair holding the route's distance, tolls, minutes, polyline points and
        /// manoeuvres, or null when CalculateRoute gives null.
        /// </summary>
        public ICoordinatePair CalculateDistanceAndTime(ICoordinatePair acp, RoutingParameters parameters)
        {
            // Unlike CalculateRoute, which answers invalid input with null, a pair missing any of
            // its four coordinates is an error here.
            if (!acp.LatitudeFrom.HasValue || !acp.LongitudeFrom.HasValue || !acp.LatitudeTo.HasValue || !acp.LongitudeTo.HasValue)
            {
                throw new ArgumentException("At least one coordinate is null");
            }

            // The waypoint list starts empty because CalculateRoute appends the returned polyline
            // points to it.
            Route<Coordinate> route = new Route<Coordinate>()
            {
                Waypoints = new List<Coordinate>(),
                Start = new Coordinate(acp.LatitudeFrom.Value, acp.LongitudeFrom.Value),
                End = new Coordinate(acp.LatitudeTo.Value, acp.LongitudeTo.Value)
            };

            route = CalculateRoute(route, parameters);

            if (route == null)
            {
                return null;
            }

            CoordinatePair result = new CoordinatePair(route.Start, route.End);
            result.Distance = new Distance();
            result.Distance.TollDistances = route.TollDistances;
            result.Distance.Total = route.Distance;
            result.Time = route.Minutes;
            result.WayPoints = new List<Tuple<decimal, decimal>>();
            // Each tuple holds latitude first, then longitude.
            foreach (Coordinate c in route.Waypoints)
            {
                result.WayPoints.Add(new Tuple<decimal, decimal>(c.Latitude.Value, c.Longitude.Value));
            }
            result.Distance.Manoeuvres = route.Manoeuvres;
            return result;
        }

        /// <summary>
        /// Works in place: each element is replaced by its computed pair, so a pair whose route
        /// fails becomes null in the same list that is returned.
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
        /// Takes alternating keys and values, so ("A", "1", "B", "2") yields two properties; an odd
        /// count makes the read of keyValueList[i + 1] go past the end of the array and throw.
        /// </summary>
        public CallerContext CreateCallerContext(params string[] keyValueList)
        {
            List<CallerContextProperty> ccpList = new List<CallerContextProperty>();

            for (int i = 0; i < keyValueList.Length; i += 2)
            {
                CallerContextProperty ccp = new CallerContextProperty();

                ccp.key = keyValueList[i];
                ccp.value = keyValueList[i + 1];

                ccpList.Add(ccp);
            }

            CallerContext cc = new CallerContext()
            {
                wrappedProperties = ccpList.ToArray()
            };

            return cc;
        }

        /// <summary>
        /// Maps the service's toll type one to one onto the model's toll type; any value not listed
        /// becomes NONE.
        /// </summary>
        private TollTypes GetTollType(TollType tollType)
        {
            switch (tollType)
            {
                case TollType.SPECIALCHARGE:
                    return TollTypes.SPECIALCHARGE;
                case TollType.NATIONALTOLL:
                    return TollTypes.NATIONALTOLL;

                case TollType.CITYTOLL:
                    return TollTypes.CITYTOLL;

                case TollType.SPECIALCHARGEBRIDGE:
                    return TollTypes.SPECIALCHARGEBRIDGE;

                case TollType.SPECIALCHARGETUNNEL:
                    return TollTypes.SPECIALCHARGETUNNEL;

                case TollType.SPECIALCHARGEFERRY:
                    return TollTypes.SPECIALCHARGEFERRY;

                case TollType.SPECIALCHARGEINTERNATIONALFERRY:
                    return TollTypes.SPECIALCHARGEINTERNATIONALFERRY;

                case TollType.SPECIALCHARGEMOUNTAINPASS:
                    return TollTypes.SPECIALCHARGEMOUNTAINPASS;

                case TollType.NATIONALNAMEDTOLL:
                    return TollTypes.NATIONALNAMEDTOLL;

                case TollType.NATIONALSECTIONBASED:
                    return TollTypes.NATIONALSECTIONBASED;

                case TollType.NATIONALDISTANCEBASED:
                    return TollTypes.NATIONALDISTANCEBASED;

                default:
                    return TollTypes.NONE;
            }
        }

        /// <summary>
        /// Returns the same route object filled in, or null when the start or end is missing or
        /// invalid, or when any exception is caught below.
        /// </summary>
        public Route<Coordinate> CalculateRoute(Route<Coordinate> route, RoutingParameters parameters)
        {
            // Turns the service's route distance into the unit stored on the route, e.g. 12500 /
            // 1000 = 12.5.
            const int _distanceAdjustmentDivider = 1000;
            if (route == null
                || route.Start == null
                || !route.Start.Valid()
                || route.End == null
                || !route.End.Valid())
            {
                return null;
            }

            // Start tick for the timing record that Service.AddExecutedCommand stores on success
            // and on generic failure.
            int startTicks = Environment.TickCount;

            try
            {
                WaypointDesc wdStart = new WaypointDesc();
                wdStart.wrappedCoords = new XRoute.Point[1] { new XRoute.Point() };
                wdStart.wrappedCoords[0].point = new PlainPoint();
                // The service point takes longitude as x and latitude as y.
                wdStart.wrappedCoords[0].point.x = (double)route.Start.Longitude.Value;
                wdStart.wrappedCoords[0].point.y = (double)route.Start.Latitude.Value;
                wdStart.linkType = LinkType.AUTO_LINKING;

                WaypointDesc wdEnd = new WaypointDesc();
                wdEnd.wrappedCoords = new XRoute.Point[1] { new XRoute.Point() };
                wdEnd.wrappedCoords[0].point = new PlainPoint();
                wdEnd.wrappedCoords[0].point.x = (double)route.End.Longitude.Value;
                wdEnd.wrappedCoords[0].point.y = (double)route.End.Latitude.Value;
                wdEnd.linkType = LinkType.AUTO_LINKING;

                WaypointDesc[] waypoints = new WaypointDesc[2] { wdStart, wdEnd };

                // Set up the web service
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                // Transport security with Basic credential type, so the user name and password set
                // on the client below travel with each call.
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                basicHttpBinding.Security.Transport = new HttpTransportSecurity();
                basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                basicHttpBinding.MaxReceivedMessageSize = 5242880; // 5 MB
                EndpointAddress ea = new EndpointAddress(new Uri(Settings.XRouteUrl(UseHereMaps)));
                XRouteWSClient xRouteSoapClient = new XRouteWSClient(basicHttpBinding, ea);
                xRouteSoapClient.ClientCredentials.UserName.UserName = Credentials.Username;
                xRouteSoapClient.ClientCredentials.UserName.Password = Credentials.Password;

                // Calculate the route
                StringBuilder sb = new StringBuilder();
                // Default profile, replaced whenever the parameters name a non-empty profile.
                string vehicleProfile = "truckFast";
                if (!string.IsNullOrEmpty(parameters.VehicleProfile))
                {
                    vehicleProfile = parameters.VehicleProfile;
                }

                CallerContext callerContext = CreateCallerContext("ResponseGeometry", "PLAIN", "CoordFormat", "OG_GEODECIMAL", "Profile", vehicleProfile, "ProfileXMLSnippet", sb.ToString());

                ResultListOptions resultListOptions = new ResultListOptions();
                // Polygon, manoeuvres and segments are asked for only here; the result handling
                // below checks each of them for null before reading it.
                if (parameters != null && parameters.IncludeWayPointsInResult)
                {
                    resultListOptions.polygon = true;
                    resultListOptions.manoeuvres = true;
                    resultListOptions.segments = true;
                    resultListOptions.detailLevel = DetailLevel.STANDARD;
                    if (parameters.TollCalculationEnabled)
                    {
                        resultListOptions.segments = true;
                    }
                }

                CountryInfoVehicleOptions countryInfoVehicleOptions = new CountryInfoVehicleOptions();
                // Local currency off means all costs in euro.
                countryInfoVehicleOptions.allEuro = !parameters.TollLocalCurrency;
                // TollGroupCosts picks per-country totals instead of detailed per-section costs,
                // and the same flag picks the result branch when country infos are read.
                countryInfoVehicleOptions.detailedTollCosts = !parameters.TollGroupCosts;
                countryInfoVehicleOptions.tollTotals = parameters.TollGroupCosts;
                countryInfoVehicleOptions.tollTotalsSpecified = parameters.TollGroupCosts;
                countryInfoVehicleOptions.currencyDescription = parameters.TollCalculationEnabled;
                countryInfoVehicleOptions.waypointIndexInTollCostInfo = true;
                countryInfoVehicleOptions.waypointIndexInTollCostInfoSpecified = true;
                countryInfoVehicleOptions.namedToll = true;
                countryInfoVehicleOptions.namedTollSpecified = true;

                List<VehicleOption> vehicleOptionList = new List<VehicleOption>();

                // Type, emission class and particle filter are always sent; the other vehicle
                // values are sent only when they pass their thresholds.
                vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.TYPE, value = parameters.VehicleType.ToString() });
                vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.EMISSION_CLASS, value = parameters.EmissionClass.ToString() });
                // Total weight and axle count must be above zero, while axle weight and cylinder
                // capacity are sent even at zero.
                if (parameters.TotalWeight > 0)
                {
                    vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.TOTAL_WEIGHT, value = parameters.TotalWeight.ToString() });
                }
                if (parameters.AxleWeight >= 0)
                {
                    vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.AXLE_WEIGHT, value = parameters.AxleWeight.ToString() });
                }
                if (parameters.NumberOfAxles > 0)
                {
                    vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.NUMBER_OF_AXLES, value = parameters.NumberOfAxles.ToString() });
                }
                if (parameters.CylinderCapacity >= 0)
                {
                    vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.CYLINDER_CAPACITY, value = parameters.CylinderCapacity.ToString() });
                }

                vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.PARTICLE_FILTER_TYPE, value = parameters.ParticleFilterInstalled ? "INSTALLED" : "NONE" });

                // Height, length, width and height above front axle are sent only with this flag
                // and only when each is above zero.
                if (parameters.TollConsiderVehicleDimensions)
                {
                    if (parameters.Height > 0)
                    {
                        vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.HEIGHT, value = parameters.Height.ToString() });
                    }
                    if (parameters.Length > 0)
                    {
                        vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.LENGTH, value = parameters.Length.ToString() });
                    }
                    if (parameters.Width > 0)
                    {
                        vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.WIDTH, value = parameters.Width.ToString() });
                    }

                    if (parameters.HeightAboveFrontAxle > 0)
                    {
                        vehicleOptionList.Add(new VehicleOption() { parameter = VehicleParameter.HEIGHT_ABOVE_FRONT_AXLE, value = parameters.HeightAboveFrontAxle.ToString() });
                    }
                }

                countryInfoVehicleOptions.wrappedOptions = vehicleOptionList.ToArray();

                List<RoutingOption> routingOptionList = new List<RoutingOption>();

                // Departure is the current local time in round-trip ("o") format, with IS_DESTTIME
                // false.
                routingOptionList.Add(new RoutingOption() { parameter = RoutingParameter.START_TIME, value = DateTime.Now.ToString("o") });
                routingOptionList.Add(new RoutingOption() { parameter = RoutingParameter.IS_DESTTIME, value = "false" });
                // Optimization and ferry avoidance fall back to fixed strings when no parameters
                // object is given.
                routingOptionList.Add(new RoutingOption() { parameter = RoutingParameter.OPTIMIZATION, value = parameters != null ? parameters.Optimization.ToString() : "30" });
                routingOptionList.Add(new RoutingOption() { parameter = RoutingParameter.AVOID_FERRIES, value = parameters != null ? parameters.AvoidFerries.ToString() : "0" });
                routingOptionList.Add(new RoutingOption() { parameter = RoutingParameter.REQUEST_VERSION, value = "1.24.0.4" });
                routingOptionList.Add(new RoutingOption() { parameter = RoutingParameter.ROUTE_LANGUAGE, value = parameters.RouteLanguage.ToString() });

                ExtendedRoute er = xRouteSoapClient.calculateExtendedRoute(waypoints, routingOptionList.ToArray(), null, resultListOptions, countryInfoVehicleOptions, callerContext);
                if (er != null)
                {
                    // Example: 5400 in info.time gives 90 in Minutes.
                    route.Distance = (decimal)er.route.info.distance / _distanceAdjustmentDivider;
                    route.Minutes = er.route.info.time / 60;
                    route.TollDistances = new Dictionary<string, IToll>();
                    route.Manoeuvres = new List<IManoeuvre>();
                    // Manoeuvre reading has its own catch so a bad segment index is only logged;
                    // manoeuvres added before the failure stay and toll and polyline handling
                    // still run.
                    try
                    {
                        if (er?.route?.wrappedManoeuvres != null)
                        {
                            foreach (RouteManoeuvre rm in er.route.wrappedManoeuvres)
                            {
                                if (er?.route?.wrappedSegments != null)
                                {
                                    // Each manoeuvre takes its accumulated time, accumulated
                                    // distance and road class from the segment it points to.
                                    RouteListSegment routeListSegment = er.route.wrappedSegments[rm.routeListSegmentIdx];
                                    route.Manoeuvres.Add(new Manoeuvre()
                                    {
                                        Type = (ManoeuvreType)rm.manoeuvreType,
                                        Description = rm.manoeuvreDesc,
                                        AccumulatedTime = routeListSegment.accTime,
                                        AccumulatedDistance = routeListSegment.accDist,
                                        RoadType = (NetworkClass)routeListSegment.nC
                                    });
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                    // Tolls are keyed by country code when grouped, otherwise by toll section ID,
                    // so both modes fill the same dictionary.
                    foreach (CountryInfo ci in er.wrappedCountryInfos)
                    {
                        if (parameters.TollGroupCosts)
                        {
                            if (ci.tollTotals != null)
                            {
                                // Toll distances are divided by 100, e.g. 4250 becomes 42.5.
                                route.TollDistances[ci.iuCode.ToString()] = new Toll()
                                {
                                    Distance = (decimal)ci.tollTotals.distance / 100,
                                    Cost = (decimal)ci.tollTotals.cost,
                                    Currency = ci.currency.ToString(),
                                    Text = ci.iuCode.ToString()
                                };
                            }
                        }
                        else
                        {
                            if (ci.wrappedTollCostInfos != null)
                            {
                                // Here are a list of wrapped toll cost info which is the breakdown of the costs from A to B
                                foreach (TollCostInfo tci in ci.wrappedTollCostInfos)
                                {
                                    // Each toll cost info starts a fresh Toll, so a later info
                                    // with the same section ID replaces the earlier entry.
                                    route.TollDistances[tci.tollSectionID.ToString()] = new Toll();
                                    // Only distance-based and named national tolls add a distance;
                                    // other types keep the default distance.
                                    if (tci.tollType == TollType.NATIONALDISTANCEBASED
                                        || tci.tollType == TollType.NATIONALNAMEDTOLL)
                                    {
                                        route.TollDistances[tci.tollSectionID.ToString()].Distance += (decimal)tci.tollDistance / 100;
                                    }
                                    route.TollDistances[tci.tollSectionID.ToString()].Cost += (decimal)tci.tollPrice;
                                    route.TollDistances[tci.tollSectionID.ToString()].Currency = ci.currency.ToString();
                                    route.TollDistances[tci.tollSectionID.ToString()].TollType = GetTollType(tci.tollType);

                                    // Text falls back from the section name to station names:
                                    // equal names give one name, different ones "From -> To", and
                                    // when both are empty the section name is kept as it was.
                                    string text = "";
                                    text = tci.tollSectionName;
                                    if (string.IsNullOrEmpty(text))
                                    {
                                        string from = tci.tollStationFrom.tollStationName;
                                        string to = tci.tollStationTo.tollStationName;
                                        if (!string.IsNullOrEmpty(from) || !string.IsNullOrEmpty(to))
                                        {
                                            if (from == to)
                                            {
                                                text += from;
                                            }
                                            else
                                            {
                                                text += from + " -> " + to;
                                            }
                                        }
                                    }

                                    route.TollDistances[tci.tollSectionID.ToString()].Text = text;

                                    // Toll waypoints are built only when a station has a non-zero
                                    // route list index and the reply holds both polygon and
                                    // segments.
                                    if (tci.tollStationFrom.routeListIndex != 0 || tci.tollStationTo.routeListIndex != 0)
                                    {
                                        if (er?.route?.polygon?.lineString != null)
                                        {
                                            if (er?.route?.wrappedSegments != null)
                                            {
                                                int from = tci.tollStationFrom.routeListIndex;
                                                int to = tci.tollStationTo.routeListIndex;
                                                // A zero index on one side is replaced by the other,
                                                // e.g. from 0 and to 5 becomes 5..5, giving one
                                                // point, while 3 and 7 walk segments 3 to 7.
                                                if (from == 0)
                                                {
                                                    from = to;
                                                }
                                                if (to == 0)
                                                {
                                                    to = from;
                                                }
                                                List<Tuple<decimal, decimal>> wayPoints = new List<Tuple<decimal, decimal>>();
                                                for (int i = from; i <= to; i++)
                                                {
                                                    // Indexes past the segment array, or segments whose
                                                    // first polygon index lies past the point array, are
                                                    // skipped instead of throwing.
                                                    if (er.route.wrappedSegments.Length > i && er.route.polygon.lineString.wrappedPoints.Length > er.route.wrappedSegments[i].firstPolyIdx)
                                                    {
                                                        RouteListSegment rls = er.route.wrappedSegments[i];
                                                        PlainPoint pp = er.route.polygon.lineString.wrappedPoints[rls.firstPolyIdx];
                                                        // These tuples hold x then y, that is longitude
                                                        // first.
                                                        wayPoints.Add(new Tuple<decimal, decimal>((decimal)pp.x, (decimal)pp.y));
                                                    }
                                                }
                                                route.TollDistances[tci.tollSectionID.ToString()].WayPoints = wayPoints;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The whole polyline is appended as coordinates, swapping back to latitude,
                    // longitude order.
                    if(er.route != null && er.route.polygon != null)
                    {
                        LineString ls = er.route.polygon;
                        if (ls.lineString != null && ls.lineString.wrappedPoints != null)
                        {
                            foreach (PlainPoint pp in ls.lineString.wrappedPoints)
                            {
                                route.Waypoints.Add(new Coordinate((decimal)pp.y, (decimal)pp.x));
                            }
                        }
                    }
                }

                // Recorded only when no exception escaped; the empty string is the error text of a
                // successful call.
                Service.AddExecutedCommand(new ExecutedCommandInformation("CalculateRoute", startTicks, ""));
            }
            catch (System.Net.WebException)
            {
                // Network errors, thread aborts and service faults return null without logging or
                // a timing record.
                return null;
            }
            catch (System.Threading.ThreadAbortException)
            {
                return null;
            }
            catch (FaultException<XRouteException> fe)
            {
                Console.WriteLine("MapNGuide.CalculateRoute - FaultException:" + fe.Message);
                return null;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                Console.WriteLine("MapNGuide failed to find address!(RouteCalculator); Distance = 0");
                Service.AddExecutedCommand(new ExecutedCommandInformation("CalculateRoute", startTicks, ex.ToString()));
                return null;
            }
            return route;
        }

        /// <summary>
        /// Returns null when either address is missing, when a coordinate is still null after
        /// optional geocoding, or when the route calculation fails.
        /// </summary>
        public ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            ICoordinatePair result = null;
            if (addressFrom == null || addressTo == null)
            {
                return null;
            }

            if (Geocoder != null)
            {
                // If either coordinate is missing or invalid, both addresses are geocoded again
                // and overwritten, possibly with null when the geocoder finds nothing.
                if (addressFrom.Coordinate == null || !addressFrom.Coordinate.Valid()
                    || addressTo.Coordinate == null || !addressTo.Coordinate.Valid())
                {
                    addressFrom.Coordinate = Geocoder.GetCoordinateFromAddress(addressFrom)?.Coordinate;
                    addressTo.Coordinate = Geocoder.GetCoordinateFromAddress(addressTo)?.Coordinate;
                }
            }

            if (addressFrom.Coordinate == null || addressTo.Coordinate == null)
            {
                return null;
            }

            ICoordinate fromCoordinate = addressFrom.Coordinate;
            ICoordinate toCoordinate = addressTo.Coordinate;

            // The pair built from the two address coordinates is replaced by the new pair that
            // CalculateDistanceAndTime returns.
            result = new CoordinatePair(fromCoordinate, toCoordinate);

            result = CalculateDistanceAndTime(result, parameters);
            if (result == null)
            {
                return null;
            }
            return result;
        }
    }
}
