/*
 * Contract for route and shipment optimization providers, for a single route of coordinates or
 * addresses and for shipment lists with one or several vehicles. The several-vehicle variant
 * returns the reordered shipments together with the vehicle list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Quavozo.K2.GisProvider
{
    public interface IRouteOptimizer
    {
        int OFF_Id { get; set; }

        Route<Coordinate> OptimizeRoute(Route<Coordinate> route);

        Route<Address> OptimizeRoute(Route<Address> route);

        List<ShipmentCoordinates> OptimizeShipments(List<ShipmentCoordinates> shipments, Tuple<double, double> startingCoordinates, int stayTime = 0, bool stationsAreFixed = false, bool ignoreTimeConstraints = true);

        Tuple<List<ShipmentCoordinates>, List<Vehicle>> OptimizeShipmentsMultipleVehicles(List<ShipmentCoordinates> shipments, List<Vehicle> vehicles, int allowedOptimizationTimeInSeconds, bool ignoreTimeConstraints, bool calculateDrivingTimeFromCurrentPosition, int stayTime = 0);
    }
}
