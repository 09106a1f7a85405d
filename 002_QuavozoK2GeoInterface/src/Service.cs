/*
 * Wraps a GIS provider service for a single office, sending maps, geocoding, distance,
 * optimization and multi-vehicle optimization to whichever providers Init selects from enum
 * values. The constructor first builds three caches, two of them tied to the office and a
 * provider, and then calls Init to configure the inner service. GetDistanceBetween geocodes both
 * ends through GetCoordinateFromAddress when the distance provider needs coordinates. It then
 * checks the coordinate-pair cache, then the address-pair cache, and only then asks the provider,
 * storing usable results back. Routing, reverse geocoding, suggestions and optimization are passed
 * straight through to the inner service.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Quavozo.K2.GisProvider;
using Quavozo.K2.GisProvider.Interfaces;
using Provider = Quavozo.K2.GisProvider.Provider;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.GeoInterface
{
    public class Service
    {
        /// <summary>
        /// Static, so it needs no instance: it only copies each argument onto
        /// Provider.RouteLogix.Settings and touches neither the inner service nor any cache.
        /// </summary>
        public static void InitializeRouteLogixSettings(string path, string executable, string arguments, string coordinateCacheFileName, string inputFileName, string vehicleName, string databaseName)
        {
            Provider.RouteLogix.Settings.Path                    = path;
            Provider.RouteLogix.Settings.Executable              = executable;
            Provider.RouteLogix.Settings.Arguments               = arguments;
            Provider.RouteLogix.Settings.CoordinateCacheFileName = coordinateCacheFileName;
            Provider.RouteLogix.Settings.InputFileName           = inputFileName;
            Provider.RouteLogix.Settings.VehicleName             = vehicleName;
            Provider.RouteLogix.Settings.DatabaseName            = databaseName; 
        }

        /// <summary>
        /// Created by a field initializer, so it already exists when the constructor body calls
        /// Init.
        /// </summary>
        private IService _service = new GisProvider.Service();

        /// <summary>
        /// Maps each pair to itself, so the stored pair carries its own Distance and Time, and a
        /// lookup returns the fully populated instance.
        /// </summary>
        private readonly Cache<ICoordinatePair, ICoordinatePair> _coordinatePairToDistanceCache;
        /// <summary>
        /// Unlike the other two caches, this one is built without a database cache argument, and
        /// ClearCaches never clears it.
        /// </summary>
        private readonly Cache<IAddressPair, IAddressPair> _addressPairToDistanceCache;
        private readonly Cache<IAddress, ICoordinate> _addressToCoordinateCache;
        private int _OFF_Id;

        /// <summary>
        /// Starts true and is turned off only in Init, when the distance provider is
        /// K2_WEB_SERVICE; Init never sets it back to true.
        /// </summary>
        private bool _distanceCacheEnabled = true;
        private bool _routingEnabled = false;
        private bool _multiRoutingEnabled = false;

        public Service(int OFF_Id, GIP_GISProvider OFF_GIP_Id_Map, GIP_GISProvider OFF_GIP_Id_AddressLocation, 
            GIP_GISProvider OFF_GIP_Id_Distance, GIP_GISProvider OFF_GIP_Id_Routing, 
            GIP_GISProvider OFF_GIP_Id_MultiRouting)
        {
            // Every exception is logged and swallowed. If a cache constructor throws, the caches
            // after it stay null and Init is skipped, yet the object is still created.
            try
            {
                this._addressToCoordinateCache = new Cache<IAddress, ICoordinate>(new AddressToCoordinateDatabaseCache(OFF_Id, OFF_GIP_Id_AddressLocation), new Address.EqualityComparer());
                this._addressPairToDistanceCache = new Cache<IAddressPair, IAddressPair>(new AddressPair.EqualityComparer());
                this._coordinatePairToDistanceCache = new Cache<ICoordinatePair, ICoordinatePair>(new CoordinatePairToDistanceCache(OFF_Id, OFF_GIP_Id_Distance), new CoordinatePair.EqualityComparer());

                // Runs only after all three caches exist.
                Init(OFF_Id, OFF_GIP_Id_Map, OFF_GIP_Id_AddressLocation, OFF_GIP_Id_Distance, OFF_GIP_Id_Routing, OFF_GIP_Id_MultiRouting);
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        /// <summary>
        /// Each provider is set only when its enum value is nonzero, and the provider receives the
        /// enum member's name as a string. Only EndpointNotFoundException is caught here; when Init
        /// is called from the constructor, other exceptions reach the constructor's catch. The
        /// routing flags are only ever set to true, so calling Init again cannot turn them off.
        /// </summary>
        public void Init(int OFF_Id, GIP_GISProvider OFF_GIP_Id_Map, GIP_GISProvider OFF_GIP_Id_AddressLocation, 
            GIP_GISProvider OFF_GIP_Id_Distance, GIP_GISProvider OFF_GIP_Id_Routing, GIP_GISProvider OFF_GIP_Id_MultiRouting)
        {
            try
            {
                this._OFF_Id = OFF_Id;
                this._service.SetOffice(OFF_Id);

                if (OFF_GIP_Id_Map != (GIP_GISProvider)0)
                {
                    this._service.SetRouteProvider(OFF_GIP_Id_Map.ToString());
                }

                if (OFF_GIP_Id_AddressLocation != (GIP_GISProvider)0)
                {
                    this._service.SetGeocodeProvider(OFF_GIP_Id_AddressLocation.ToString());
                }

                // Checked before the provider is set, so distance caching stays off for this
                // provider even when its configuration fails.
                if (OFF_GIP_Id_Distance == GIP_GISProvider.K2_WEB_SERVICE)
                {
                    _distanceCacheEnabled = false;
                }

                if (OFF_GIP_Id_Distance != (GIP_GISProvider)0)
                {
                    this._service.SetDistanceProvider(OFF_GIP_Id_Distance.ToString());
                }

                if (OFF_GIP_Id_Routing != (GIP_GISProvider)0)
                {
                    // Backs CanOptimizeShipments; the multi-routing flag below backs
                    // CanMultiOptimizeShipments in the same way.
                    _routingEnabled = true;
                    this._service.SetOptimizationProvider(OFF_GIP_Id_Routing.ToString());
                }

                if (OFF_GIP_Id_MultiRouting != (GIP_GISProvider) 0)
                {
                    _multiRoutingEnabled = true;
                    this._service.SetMultiOptimizationProvider(OFF_GIP_Id_MultiRouting.ToString());
                }
            }
            catch (EndpointNotFoundException e)
            {
                Util.LogError(e, true);
            }
        }

        public IRoute<Coordinate> CalculateRoute(IAddress start, IAddress end, List<IAddress> waypoints, RoutingParameters parameters)
        {
            if (this._service == null)
            {
                return null;
            }

            // Every argument is cast to the concrete Address type, so an IAddress of another type
            // throws InvalidCastException, and a null waypoints list throws before the provider is
            // called.
            var route = this._service.CalculateRoute((Address)start, (Address)end, waypoints.ConvertAll(src => (Address)src), parameters);
            if (route == null)
            {
                return null;
            }

            return route;
        }

        public ICoordinate GetCoordinateFromAddress(IAddress adr)
        {
            if (this._service == null)
            {
                return null;
            }

            // An address whose four text fields are all empty yields null before latitude and
            // longitude are checked, even when both are set.
            if (string.IsNullOrEmpty(adr.Street) &&
                string.IsNullOrEmpty(adr.StreetNo) &&
                string.IsNullOrEmpty(adr.ZipCode) &&
                string.IsNullOrEmpty(adr.City))
            {
                return null;
            }

            ICoordinate coordinate = null;
            // Only when a latitude or longitude is missing does the method use the cache or the
            // provider. When both are present, the coordinate is built directly from them and
            // nothing is cached.
            if (adr.Latitude == null || adr.Longitude == null)
            {
                // A key cached with a null value counts as a miss and falls through to the
                // provider.
                if (_addressToCoordinateCache.Contains(adr) && _addressToCoordinateCache.Get(adr) != null)
                {
                    coordinate = _addressToCoordinateCache.Get(adr);
                }
                else
                {
                    var result = this._service.GetCoordinateFromAddress((Address)adr);
                    if (result != null && result.Coordinate != null)
                    {
                        coordinate = result.Coordinate;
                        _addressToCoordinateCache.Add(adr, (Coordinate)coordinate);
                        // The coordinate is also stored under the address the provider returned,
                        // so a later query matching either the original or the provider's form of
                        // the address hits the cache.
                        _addressToCoordinateCache.Add(result, (Coordinate)coordinate);
                    }
                }
            }
            else
            {
                coordinate = new Coordinate(adr.Latitude.Value, adr.Longitude.Value);
            }

            return coordinate;
        }

        public IAddress GetAddressFromCoordinate(ICoordinate coord)
        {
            return this._service?.GetAddressFromCoordinate((Coordinate)coord);
        }

        /// <summary>
        /// Writes geocoded coordinates back onto addressFrom and addressTo, so callers see their
        /// address objects updated. For example, two equal addresses, or two addresses with
        /// identical valid coordinates, return a zero Distance without calling the provider.
        /// </summary>
        public IDistance GetDistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            Dictionary<string, IToll> tollDistances = null;
            decimal? total = null;
            int time = 0;

            List<Tuple<decimal, decimal>> wayPoints = null;
            List<IManoeuvre> manoeuvres = null;

            ICoordinatePair coordinatePair = null;
            // Built before the null check because the address-pair cache lookup and store below
            // both use it as their key.
            IAddressPair addressPair = new AddressPair(addressFrom, addressTo);
            if (this._service == null)
            {
                return null;
            }

            if (addressFrom.Equals(addressTo))
            {
                return new Distance(0, null, 0, null, null);
            }

            // When the provider needs coordinates, any missing or invalid coordinate is geocoded
            // first. The method returns null if either end still lacks a valid coordinate
            // afterwards.
            if (this._service.DistanceCalculatorNeedsCoordinate())
            {
                if (addressFrom.Coordinate == null || !addressFrom.Coordinate.Valid())
                {
                    addressFrom.Coordinate = (Coordinate)this.GetCoordinateFromAddress(addressFrom);
                }

                if (addressTo.Coordinate == null || !addressTo.Coordinate.Valid())
                {
                    addressTo.Coordinate = (Coordinate)this.GetCoordinateFromAddress(addressTo);
                }

                if (addressFrom.Coordinate == null || addressTo.Coordinate == null || !addressFrom.Coordinate.Valid() || !addressTo.Coordinate.Valid())
                {
                    return null;
                }
            }

            // Runs even when the provider does not need coordinates, so two valid coordinates
            // still enable the coordinate-pair cache lookup and the zero-distance shortcut.
            if (addressFrom.Coordinate != null && addressTo.Coordinate != null && addressFrom.Coordinate.Valid() && addressTo.Coordinate.Valid())
            {
                coordinatePair = new CoordinatePair(addressFrom.Coordinate, addressTo.Coordinate);
                if (coordinatePair.InnerCoordinatesEqual())
                {
                    return new Distance(0, null, 0, null, null);
                }
            }

            // Cache hits leave wayPoints null. A request with IncludeWayPointsInResult therefore
            // skips both caches and always reaches the provider.
            if (_distanceCacheEnabled && 
                (parameters == null || !parameters.IncludeWayPointsInResult) && 
                coordinatePair != null && _coordinatePairToDistanceCache.Contains(coordinatePair))
            { 
                coordinatePair = _coordinatePairToDistanceCache.Get(coordinatePair);
                total = coordinatePair?.Distance.Total;
                time = coordinatePair?.Time ?? 0;
                tollDistances = coordinatePair?.Distance.TollDistances;
                manoeuvres = coordinatePair?.Distance.Manoeuvres;
            }
            else if (_distanceCacheEnabled && 
                (parameters == null || !parameters.IncludeWayPointsInResult) && 
                _addressPairToDistanceCache.Contains(addressPair))
            {
                // On this path time is never assigned, so the returned Distance has a time of 0.
                addressPair = _addressPairToDistanceCache.Get(addressPair);
                total = addressPair?.Distance.Total;
                tollDistances = addressPair?.Distance.TollDistances;
                manoeuvres = coordinatePair?.Distance.Manoeuvres;
            }
            else
            {
                // The provider's answer becomes coordinatePair, replacing any pair built from the
                // input coordinates above.
                coordinatePair = this._service.GetDistanceBetween((Address)addressFrom, (Address)addressTo, parameters);

                if (coordinatePair != null && coordinatePair.Distance != null)
                {
                    total = coordinatePair.Distance.Total;
                    time = coordinatePair?.Time ?? 0;
                    tollDistances = coordinatePair.Distance.TollDistances;
                    wayPoints = coordinatePair.WayPoints;
                    manoeuvres = coordinatePair.Distance.Manoeuvres;

                    // A valid pair goes into the coordinate-pair cache. Otherwise the result is
                    // cached by address pair, but only when both zip codes are non-null.
                    if (coordinatePair.Valid())
                    {
                        if (_distanceCacheEnabled && (parameters == null || !parameters.IncludeWayPointsInResult))
                        {
                            _coordinatePairToDistanceCache.Add(coordinatePair, coordinatePair);
                        }
                    }
                    else if (addressFrom.ZipCode != null && addressTo.ZipCode != null)
                    {
                        addressPair.Distance.Total = total;
                        addressPair.Distance.TollDistances = tollDistances;

                        if (_distanceCacheEnabled)
                        {
                            _addressPairToDistanceCache.Add(addressPair, addressPair);
                        }
                    }
                }
            }

            // Toll distances and manoeuvres are re-read from coordinatePair after any branch,
            // overriding the branch's values. Manoeuvres become null whenever coordinatePair or
            // its Distance is null.
            if (coordinatePair?.Distance != null)
            {
                tollDistances = coordinatePair.Distance.TollDistances;
            }

            manoeuvres = coordinatePair?.Distance?.Manoeuvres;
            return new Distance(total, tollDistances, time, wayPoints, manoeuvres);
        }

        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            return this._service?.GetSuggestionsFromAddress(adr);
        }

        public List<Address> GetSuggestionsFromAddress(string str)
        {
            return this._service?.GetSuggestionsFromAddress(str);
        }

        /// <summary>
        /// When GIP_Id matches the provider a cache was built with, that in-memory cache is
        /// cleared. Otherwise a new database cache is created for this office and GIP_Id and
        /// cleared instead. Each provider is checked separately for the coordinate-pair cache and
        /// the address-to-coordinate cache.
        /// </summary>
        public void ClearCaches(GIP_GISProvider GIP_Id)
        {
            if (_coordinatePairToDistanceCache.DatabaseCache.GIP_Id == GIP_Id)
            {
                _coordinatePairToDistanceCache.Clear();
            }
            else
            {
                new CoordinatePairToDistanceCache(_OFF_Id, GIP_Id).Clear();
            }

            if (_addressToCoordinateCache.DatabaseCache.GIP_Id == GIP_Id)
            {
                _addressToCoordinateCache.Clear();
            }
            else
            {
                new AddressToCoordinateDatabaseCache(_OFF_Id, GIP_Id).Clear();
            }
        }

        /// <summary>
        /// Reflects only whether Init received a nonzero routing provider.
        /// </summary>
        public bool CanOptimizeShipments => _routingEnabled;

        public bool CanMultiOptimizeShipments => _multiRoutingEnabled;

        /// <summary>
        /// Passes the call straight through, uncached, and returns null when _service is null.
        /// </summary>
        public List<ShipmentCoordinates> OptimizeShipments(List<ShipmentCoordinates> shipments, Tuple<double, double> startingCoordinates = null, int stayTime = 0, bool stationsAreFixed = false, bool ignoreTimeConstraints = true)
        {
            return this._service?.OptimizeShipments(shipments, startingCoordinates, stayTime, stationsAreFixed, ignoreTimeConstraints);
        }

        /// <summary>
        /// Passes the call straight through, whether or not CanMultiOptimizeShipments is true.
        /// </summary>
        public Tuple<List<ShipmentCoordinates>, List<Vehicle>> OptimizeShipmentsMultipleVehicles(List<ShipmentCoordinates> shipments, List<Vehicle> vehicles, int allowedOptimizationTimeInSeconds, bool ignoreTimeConstraints, bool calculateDrivingTimeFromCurrentPosition, int stayTime = 0)
        {
            return this._service?.OptimizeShipmentsMultipleVehicles(shipments, vehicles, allowedOptimizationTimeInSeconds, ignoreTimeConstraints, calculateDrivingTimeFromCurrentPosition, stayTime);
        }
    }
}
