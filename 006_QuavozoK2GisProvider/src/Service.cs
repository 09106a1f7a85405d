/*
 * Picks geocoding, routing, optimization and distance providers by lowercased name and forwards
 * calls to whichever components are set. The Init methods turn names into provider objects, and
 * the forwarding methods return null when their component is missing or their input fails the
 * checks. The office id is kept in _OFF_Id and pushed into components by SetOffice. A static log
 * holds at most the 100 most recent ExecutedCommandInformation entries, newest first, changed on
 * the WPF dispatcher thread when an application is running.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.GisProvider.Interfaces;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Windows;

namespace Quavozo.K2.GisProvider
{
    #region Service
    public class Service : IService
    {
        /// <summary>
        /// Property to expose IDistanceCalculator
        /// </summary>
        public IDistanceCalculator DistanceCalculator
        {
            get { return _distanceCalculator; }
        }

        /// <summary>
        /// Property to check whether the current distancecalculator needs coordinate
        /// </summary>
        /// <returns></returns>
        public bool DistanceCalculatorNeedsCoordinate()
        {
            // True only when a distance calculator is set and it reports NeedsCoordinate;
            // GetDistanceBetween uses this to decide whether coordinates must pass Valid().
            return (this._distanceCalculator != null && this._distanceCalculator.NeedsCoordinate);
        }

        /// <summary>
        /// Leaves every provider null, so each forwarding method returns null until SetProvider or
        /// the individual Set methods are called.
        /// </summary>
        public Service()
        {

        }

        public Service(string provider)
        {
            // The same name is used for all four roles, and a role that does not know it gets no
            // component; for example "onterra" yields only a route optimizer.
            this.Init(provider, provider, provider, provider);
        }

        /// <summary>
        /// The route calculator is built first so the geocoder can be attached to it, and the
        /// distance calculator last so that for bing, google and routelogix it can reuse the route
        /// calculator object instead of creating a second one.
        /// </summary>
        private void Init(string routeProvider, string geocodeProvider, string optimizationProvider, string distanceProvider)
        {
            this.InitRouteCalculator(routeProvider);
            this.InitGeocoder(geocodeProvider);

            if (this._routeCalculator != null)
            {
                this._routeCalculator.Geocoder = this._geocoder;
            }
            
            this.InitRouteOptimizer(optimizationProvider);
            this.InitDistanceCalculator(distanceProvider);
        }

        private void InitDistanceCalculator(string distanceProvider)
        {
            // A null name throws NullReferenceException here. There is no default branch, so an
            // unrecognised name keeps whatever distance calculator was set before.
            switch (distanceProvider.ToLower())
            {
                case "swedishroadauthoritydistances":
                    _distanceCalculator = new Provider.Vv.DistanceCalculator(this._OFF_Id);
                    break;

                case "finnishzipcodedistances":
                    _distanceCalculator = new Provider.Itella.DistanceCalculator(this._OFF_Id);
                    break;

                case "bing":
                    // When the route calculator is already the same provider type, both roles
                    // share that one object; otherwise a separate instance is created.
                    if (this._routeCalculator is Provider.Bing.RouteCalculator)
                        this._distanceCalculator = this._routeCalculator as IDistanceCalculator;
                    else
                        this._distanceCalculator = new Provider.Bing.RouteCalculator();
                    break;

                case "mapnguide":
                case "mapnguidehere":
                    // UseHereMaps is true only for "mapnguidehere", the only one of the two names
                    // that contains "here".
                    if (this._routeCalculator is Provider.MapNGuide.RouteCalculator)
                        this._distanceCalculator = this._routeCalculator as IDistanceCalculator;
                    else
                        this._distanceCalculator = new Provider.MapNGuide.RouteCalculator()
                        {
                            UseHereMaps = distanceProvider.ToLower().Contains("here")
                        };
                    break;

                case "google":
                    if (this._routeCalculator is Provider.Google.RouteCalculator)
                        this._distanceCalculator = this._routeCalculator as IDistanceCalculator;
                    else
                        this._distanceCalculator = new Provider.Google.RouteCalculator();
                    break;

                case "routelogix":
                    if (this._routeCalculator is Provider.RouteLogix.RouteCalculator)
                        this._distanceCalculator = this._routeCalculator as IDistanceCalculator;
                    else
                        this._distanceCalculator = new Provider.RouteLogix.RouteCalculator();
                    break;
            }
        }

        private void InitRouteOptimizer(string optimizationProvider)
        {
            // Any unrecognised name clears the optimizer, after which CalculateRoute keeps the
            // waypoint order as given and OptimizeShipments returns null.
            switch (optimizationProvider.ToLower())
            {
                case "onterra":
                    this._routeOptimizer = new Provider.OnTerra.RouteOptimizer();
                    break;

                case "mapnguide":
                case "mapnguidehere":
                    // The flag passed is true only for "mapnguidehere".
                    _routeOptimizer = new Provider.MapNGuide.RouteOptimizer(optimizationProvider.ToLower().Contains("here"));
                    break;
                default:
                    _routeOptimizer = null;
                    break;
            }
        }

        /// <summary>
        /// Fills the separate optimizer used only by OptimizeShipmentsMultipleVehicles; only the
        /// two mapnguide names produce one, and Init does not call this, so it is set only through
        /// SetMultiOptimizationProvider.
        /// </summary>
        private void InitMultiRouteOptimizer(string optimizationProvider)
        {
            switch (optimizationProvider.ToLower())
            {
                case "mapnguide":
                case "mapnguidehere":
                    _multiRouteOptimizer = new Provider.MapNGuide.RouteOptimizer(optimizationProvider.ToLower().Contains("here"));
                    break;
                default:
                    _multiRouteOptimizer = null;
                    break;
            }
        }

        private void InitGeocoder(string geocodeProvider)
        {
            // Every provider here receives the _OFF_Id current at this call, through its
            // constructor or, for MapNGuide, through the initializer; a later SetOffice is needed
            // to change it.
            switch (geocodeProvider.ToLower())
            {
                case "bing":
                    _geocoder = new Provider.Bing.Geocoder(this._OFF_Id);
                    break;
                
                case "mapnguide":
                case "mapnguidehere":
                    _geocoder = new Provider.MapNGuide.Geocoder()
                    {
                        OFF_Id = this._OFF_Id,
                        UseHereMaps = geocodeProvider.ToLower().Contains("here")
                    };
                    break;
                
                case "google":
                    
                    _geocoder = new Provider.Google.Geocoder(this._OFF_Id); 
                    break;

                case "openstreetmap":
                    
                    _geocoder = new Provider.Cloudmade.Geocoder(this._OFF_Id); 
                    break;

                case "streetdata":
                    
                    _geocoder = new Provider.StreetData.Geocoder(this._OFF_Id); 
                    break;

                
                default:
                    _geocoder = null;
                    break;
            }

            // Re-attaches the new geocoder, or null, to the existing route calculator, so changing
            // only the geocode provider also changes what routing uses.
            if (this._routeCalculator != null) this._routeCalculator.Geocoder = this._geocoder;
        }

        private void InitRouteCalculator(string routeProvider)
        {
            // Only bing, google, openstreetmap and routelogix create a route calculator; any other
            // name, including both mapnguide names, sets it to null, and CalculateRoute and
            // GetDistanceAndTime then return null.
            switch (routeProvider.ToLower())
            {
                case "bing":
                    this._routeCalculator = new Provider.Bing.RouteCalculator();
                    
                    break;

                case "google":
                    this._routeCalculator =new Provider.Google.RouteCalculator(); 
                    break;
                
                case "openstreetmap":
                    this._routeCalculator = new Provider.Cloudmade.RouteCalculator(); 
                    break;

                case "routelogix":
                    this._routeCalculator = new Provider.RouteLogix.RouteCalculator();
                    break;

                default:
                    this._routeCalculator = null;    
                    break;
            }
        }

        /// <summary>
        /// Office id handed to providers; it is 0 until SetOffice is called.
        /// </summary>
        private int _OFF_Id;

        private IGeocoder _geocoder;
        private IRouteCalculator _routeCalculator;
        private IRouteOptimizer _routeOptimizer;
        private IRouteOptimizer _multiRouteOptimizer; // EXPERIMENTAL CODE!
        private IDistanceCalculator _distanceCalculator;

        /// <summary>
        /// Pushes the id into every component currently set. The route calculators and optimizers
        /// built by the Init methods get no id at creation, so call this again after changing those
        /// providers.
        /// </summary>
        public void SetOffice(int OFF_Id)
        {
            this._OFF_Id = OFF_Id;

            if (_routeCalculator != null) this._routeCalculator.OFF_Id = this._OFF_Id;
            if (_geocoder != null) this._geocoder.OFF_Id = this._OFF_Id;
            if (_routeOptimizer != null) this._routeOptimizer.OFF_Id = this._OFF_Id;
            if (_multiRouteOptimizer != null) this._multiRouteOptimizer.OFF_Id = this._OFF_Id;
            if (_distanceCalculator != null) this._distanceCalculator.OFF_Id = this._OFF_Id;
        }

        public void SetProvider(string routeProvider, string geocodeProvider, string optimizationProvider, string distanceProvider)
        {
            this.Init(routeProvider, geocodeProvider, optimizationProvider, distanceProvider);
        }

        /// <summary>
        /// Rebuilds only the route calculator: no geocoder is attached to it, and a distance
        /// calculator that reused the previous instance keeps that instance; call
        /// SetGeocodeProvider afterwards to attach a geocoder.
        /// </summary>
        public void SetRouteProvider(string name)
        {
            InitRouteCalculator(name);
        }

        public void SetGeocodeProvider(string name)
        {
            InitGeocoder(name);
        }

        public void SetDistanceProvider(string name)
        {
            InitDistanceCalculator(name);
        }

        public void SetOptimizationProvider(string name)
        {
            this.InitRouteOptimizer(name);
        }

        public void SetMultiOptimizationProvider(string name)
        {
            this.InitMultiRouteOptimizer(name);
        }

        public string Version()
        {
            // Returns the fixed text "Geo Service v0.1b".
            return String.Format("Geo Service v{0}", "0.1b");
        }

        public Route<Coordinate> CalculateRoute(Address start, Address end, List<Address> waypoints, RoutingParameters parameters)
        {
            if (this._routeCalculator == null)
                return null;

            // Start and end must exist and have Valid() coordinates, and waypoints must be
            // non-null but may be empty; otherwise null is returned before any provider is called.
            if (start == null || start.Coordinate == null || !start.Coordinate.Valid() || end == null || end.Coordinate == null || !end.Coordinate.Valid() || waypoints == null)
                return null;

            Route<Coordinate> route = new Route<Coordinate>();
            route.Start = start.Coordinate;
            route.End = end.Coordinate;

            // Optimize sequence
            foreach (Address adrWp in waypoints)
            {
                route.Waypoints.Add((Coordinate)adrWp.Coordinate);
            }

            if (this._routeOptimizer != null)
            {
                // The optimizer may hand back a different Route object or null, and whichever it
                // returns is what the route calculator receives below.
                route = this._routeOptimizer.OptimizeRoute(route);

                // Fix to make sure that the optimizer did not throw away the waypoints
                // In these cases a commercial license might be required by the optimization
                // provider
                if (route != null) route.Waypoints = route.Order;
            }

            return this._routeCalculator.CalculateRoute(route, parameters);
        }

        public CoordinatePair GetDistanceAndTime(Address adrFrom, Address adrTo, RoutingParameters parameters)
        {
            if (this._routeCalculator == null)
                return null;

            // Unlike CalculateRoute, the coordinates are checked only for null, not with Valid(),
            // before the pair goes to the route calculator.
            if (adrFrom == null || adrFrom.Coordinate == null || adrTo == null || adrTo.Coordinate == null)
                return null;

            ICoordinate start = adrFrom.Coordinate;
            ICoordinate end = adrTo.Coordinate;

            // The calculator result is cast to CoordinatePair; a null result passes through as
            // null.
            return (CoordinatePair)this._routeCalculator.CalculateDistanceAndTime(new CoordinatePair(start, end), parameters);
        }

        /// <summary>
        /// Distance and time between the two addresses with default routing parameters.
        /// </summary>
        public CoordinatePair GetTimeBetween(Address addressFrom, Address addressTo)
        {
            // A fresh RoutingParameters means AvoidFerries 100, Optimization 30 and a null
            // RouteLanguage.
            return GetDistanceAndTime(addressFrom, addressTo, new RoutingParameters());
        }

        public Address GetCoordinateFromAddress(Address adr)
        {
            if (this._geocoder == null) return null;
            if (adr == null) return null;

            return (Address)this._geocoder.GetCoordinateFromAddress(adr);
        }

        public Address GetAddressFromCoordinate(Coordinate coord)
        {
            if(this._geocoder == null) return null;
            // Both Latitude and Longitude must have values; Valid() is not consulted on this path.
            return (coord == null ||
                    !coord.Latitude.HasValue ||
                    !coord.Longitude.HasValue)
                       ? null
                       : (Address) this._geocoder.GetAddressFromCoordinate(coord);
        }


        /// <summary>
        /// A 'smarter' version of GetDistanceAndTime, where the IDistanceCalculator implementations can use predefined algortihms/way to calculate the distances/times.
        /// Returns null if no IDistanceCalculator is set.
        /// </summary>
        /// <param name="addressFrom"></param>
        /// <param name="addressTo"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public CoordinatePair GetDistanceBetween(Address addressFrom, Address addressTo, RoutingParameters parameters)
        {
            if (this._distanceCalculator == null)
                return null;

            if (addressFrom == null || addressTo == null || addressFrom.Coordinate == null || addressTo.Coordinate == null)
                return null;

            // When the calculator does not need coordinates, non-null coordinates are passed on
            // even if they fail Valid().
            if (DistanceCalculatorNeedsCoordinate())
            {
                if (!addressFrom.Coordinate.Valid() || !addressTo.Coordinate.Valid())
                    return null;
            }

            return (CoordinatePair)this._distanceCalculator.DistanceBetween(addressFrom, addressTo, parameters);
        }

        public List<Address> GetSuggestionsFromAddress(string str)
        {
            if (this._geocoder == null) return null;
            return this._geocoder.GetSuggestionsFromAddress(str);
        }

        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            if (this._geocoder == null) return null;
            return this._geocoder.GetSuggestionsFromAddress(adr);
        }

        public List<ShipmentCoordinates> OptimizeShipments(List<ShipmentCoordinates> shipments, Tuple<double, double> startingCoordinates = null, int stayTime = 0, bool stationsAreFixed = false, bool ignoreTimeConstraints = true)
        {

            // Only an empty list returns null here: for a null list, shipments?.Count is null,
            // which is not equal to 0, so the null list reaches the optimizer.
            if (this._routeOptimizer == null || shipments?.Count == 0)
                return null;

            return this._routeOptimizer.OptimizeShipments(shipments, startingCoordinates, stayTime, stationsAreFixed, ignoreTimeConstraints);
        }

        public Tuple<List<ShipmentCoordinates>, List<Vehicle>> OptimizeShipmentsMultipleVehicles(List<ShipmentCoordinates> shipments, List<Vehicle> vehicles, int allowedOptimizationTimeInSeconds, bool ignoreTimeConstraints,bool calculateDrivingTimeFromCurrentPosition, int stayTime = 0)
        {

            // Same empty-list rule as OptimizeShipments; vehicles are passed on without any check.
            if (this._multiRouteOptimizer == null || shipments?.Count == 0)
                return null;

            return this._multiRouteOptimizer.OptimizeShipmentsMultipleVehicles(shipments, vehicles, allowedOptimizationTimeInSeconds, ignoreTimeConstraints, calculateDrivingTimeFromCurrentPosition, stayTime);
        }

        private static bool _logExecutedCommands = false;
        public static bool LogExecutedCommands 
        { get { return _logExecutedCommands; } set { _logExecutedCommands = value; } }

        private static readonly ObservableCollection<ExecutedCommandInformation> _executedCommands = new ObservableCollection<ExecutedCommandInformation>();
        /// <summary>
        /// Reading this property sets _logExecutedCommands to true, so binding to the collection
        /// also switches LogExecutedCommands on.
        /// </summary>
        public static ObservableCollection<ExecutedCommandInformation> ExecutedCommands { get { _logExecutedCommands = true; return _executedCommands; } }
        
        /// <summary>
        /// The shared collection is changed only on the dispatcher thread when an Application
        /// exists; with no Application, or when already on that thread, the entry is added
        /// directly.
        /// </summary>
        public static void AddExecutedCommand(ExecutedCommandInformation c)
        {
            if(Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                // The tick count taken before the add is passed to LogBeginInvoke, with a label
                // that tells the direct path from the dispatched one.
                int t = Environment.TickCount;
                LocalAddExecutedCommand(c);
                Utility.Util.LogBeginInvoke(t, "AddExecutedCommand (no invoke)");
            }

            else  
                Application.Current.Dispatcher.Invoke(
                    new Action(() =>
                    {
                        // Dispatcher.Invoke is synchronous, so the caller waits until this
                        // delegate has run at DataBind priority; exceptions are logged here
                        // instead of returning to the caller's thread.
                        try
                        {
                            int t = Environment.TickCount;
                            LocalAddExecutedCommand(c);
                            Utility.Util.LogBeginInvoke(t, "AddExecutedCommand");
                        }
                        catch (Exception ex) 
                        {
                            Utility.Util.LogError(ex);
                        }
                    }), 
                    DispatcherPriority.DataBind,null);  
        }

        protected static void LocalAddExecutedCommand(ExecutedCommandInformation c)
        {
            try
            {
                // New entries go to index 0, so the list reads newest first. Example: after the
                // 101st insert, Count is 101, index 100 (the oldest) is removed, and 100 entries
                // remain.
                _executedCommands.Insert(0, c);
                while (_executedCommands.Count > 100) 
                    _executedCommands.RemoveAt(100);
            }
            catch (Exception ex)
            {
                Utility.Util.LogError(ex);
            }
        }

    }
    #endregion
}
