/*
 * Declares the WCF service contract that clients call for routing, geocoding, distance and
 * shipment optimization, with operations that take the concrete Address, Coordinate and
 * CoordinatePair types. SetOffice and the Set...Provider operations take an office id or provider
 * names as plain values, while the remaining operations mirror the members of IRouteCalculator,
 * IGeocoder, IDistanceCalculator and IRouteOptimizer.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        bool DistanceCalculatorNeedsCoordinate();

        [OperationContract]
        string Version();

        #region IRouteCalculator

        /// <summary>
        /// Declares ArgumentException as a typed fault, so clients receive it as
        /// FaultException&lt;ArgumentException&gt; rather than as a generic fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ArgumentException))]
        CoordinatePair GetDistanceAndTime(Address adrFrom, Address adrTo, RoutingParameters parameters);

        [OperationContract]
        Route<Coordinate> CalculateRoute(Address start, Address end, List<Address> waypoints, RoutingParameters parameters);

        [OperationContract]
        void SetOffice(int OFF_Id);

        /// <summary>
        /// Takes four provider names in one call, for route, geocode, optimization and distance;
        /// the multi-vehicle optimizer is set separately with SetMultiOptimizationProvider.
        /// </summary>
        [OperationContract]
        void SetProvider(string routeProvider, string geocodeProvider, string optimizationProvider, string distanceProvider);

        [OperationContract]
        void SetRouteProvider(string name);

        [OperationContract]
        void SetGeocodeProvider(string name);

        [OperationContract]
        void SetDistanceProvider(string name);

        [OperationContract]
        void SetOptimizationProvider(string name);

        [OperationContract]
        void SetMultiOptimizationProvider(string name);
        #endregion IRouteCalculator

        #region IGeocoder

        /// <summary>
        /// WCF needs a distinct operation name for each method, so this overload is published as
        /// GetSuggestionsFromAddressObject, while the string overload keeps the method name.
        /// </summary>
        [OperationContract(Name = "GetSuggestionsFromAddressObject")]
        List<Address> GetSuggestionsFromAddress(IAddress adr);

        //Although its being overwritten this needs to be declared otherwise OperationContract wont find it!
        [OperationContract]
        List<Address> GetSuggestionsFromAddress(string str);

        [OperationContract]
        Address GetCoordinateFromAddress(Address adr);

        [OperationContract]
        Address GetAddressFromCoordinate(Coordinate coord);
        #endregion IGeocoder

        [OperationContract]
        CoordinatePair GetDistanceBetween(Address addressFrom, Address addressTo, RoutingParameters parameters);

        [OperationContract]
        CoordinatePair GetTimeBetween(Address addressFrom, Address addressTo);

        /// <summary>
        /// startingCoordinates defaults to null here, but IRouteOptimizer.OptimizeShipments has no
        /// default for it; C# defaults take effect only for callers compiled against this
        /// interface.
        /// </summary>
        [OperationContract]
        List<ShipmentCoordinates> OptimizeShipments(List<ShipmentCoordinates> shipments, Tuple<double, double> startingCoordinates = null, int stayTime = 0, bool stationsAreFixed = false, bool ignoreTimeConstraints = true);

        [OperationContract]
        Tuple<List<ShipmentCoordinates>, List<Vehicle>> OptimizeShipmentsMultipleVehicles(List<ShipmentCoordinates> shipments, List<Vehicle> vehicles, int allowedOptimizationTimeInSeconds, bool ignoreTimeConstraints, bool calculateDrivingTimeFromCurrentPosition, int stayTime = 0);
    }
}
