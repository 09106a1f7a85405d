/*
 * Contract for routing providers that compute time and distance for coordinate pairs and full
 * routes, using an optional geocoder.
 */
using System.ServiceModel;
using System.Collections.Generic;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
    public interface IRouteCalculator
    {
        int OFF_Id { get; set; }

        IGeocoder Geocoder { get; set; }

        ICoordinatePair CalculateDistanceAndTime(ICoordinatePair acp, RoutingParameters parameters);

        List<ICoordinatePair> CalculateDistanceAndTime(List<ICoordinatePair> acp, RoutingParameters parameters);

        Route<Coordinate> CalculateRoute(Route<Coordinate> route, RoutingParameters parameters);
    }
}
