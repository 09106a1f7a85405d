using System;
using System.Collections.Generic;

namespace Quavozo.K2.GisProvider.Interfaces
{
    /// <summary>
    /// Result of one leg: total distance, time, tolls by name, path points and manoeuvres.
    /// </summary>
    public interface IDistance
    {
        int Time { get; set; }
        decimal? Total { get; set; }
        Dictionary<string, IToll> TollDistances { get; set; }
        List<Tuple<decimal, decimal>> WayPoints { get; set; }
        List<IManoeuvre> Manoeuvres { get; set; }
    }

    /// <summary>
    /// Toll section of a route: its cost and tolled distance.
    /// </summary>
    public interface IToll
    {
        string Text { get; set; }
        decimal Cost { get; set; }
        decimal Distance { get; set; }
        string Currency { get; set; }
        List<Tuple<decimal, decimal>> WayPoints { get; set; }
        TollTypes TollType { get; set; }
    }

    /// <summary>
    /// Kind of toll section, as the route service reports it.
    /// </summary>
    public enum TollTypes
    {
        NONE,
        SPECIALCHARGE,
        NATIONALTOLL,
        CITYTOLL,
        SPECIALCHARGEBRIDGE,
        SPECIALCHARGETUNNEL,
        SPECIALCHARGEFERRY,
        SPECIALCHARGEINTERNATIONALFERRY,
        SPECIALCHARGEMOUNTAINPASS,
        NATIONALNAMEDTOLL,
        NATIONALSECTIONBASED,
        NATIONALDISTANCEBASED
    }

    /// <summary>
    /// One driving instruction of a route.
    /// </summary>
    public interface IManoeuvre
    {
        ManoeuvreType Type { get; set; }
        string Description { get; set; }
        int AccumulatedTime { get; set; }
        int AccumulatedDistance { get; set; }
        NetworkClass RoadType { get; set; }
    }

    /// <summary>
    /// Manoeuvre kinds, numbered as the route service numbers them.
    /// </summary>
    public enum ManoeuvreType
    {
        UNKNOWN, STRAIGHT, LEFT, RIGHT, HALF_LEFT, HALF_RIGHT, SHARP_LEFT, SHARP_RIGHT, U_TURN, ENTER, EXIT
    }

    /// <summary>
    /// Road class, 0 (motorway) to 7 (smallest road), as the route service numbers it.
    /// </summary>
    public enum NetworkClass
    {
        CLASS_0, CLASS_1, CLASS_2, CLASS_3, CLASS_4, CLASS_5, CLASS_6, CLASS_7
    }

    /// <summary>
    /// Two addresses with the distance between them.
    /// </summary>
    public interface IAddressPair
    {
        IAddress AddressFrom { get; set; }
        IAddress AddressTo { get; set; }
        IDistance Distance { get; set; }
    }

    /// <summary>
    /// One stop of a shipment.
    /// </summary>
    public interface IShipmentCoordinate
    {
        int Id { get; set; }
        decimal? Latitude { get; set; }
        decimal? Longitude { get; set; }
        int SortOrder { get; set; }
    }

    /// <summary>
    /// A shipment: its pick-up and delivery stops.
    /// </summary>
    public interface IShipmentCoordinates
    {
        int Id { get; set; }
        ShipmentCoordinate From { get; set; }
        ShipmentCoordinate To { get; set; }
    }

    /// <summary>
    /// A vehicle of a multiple-vehicle optimisation.
    /// </summary>
    public interface IVehicle
    {
        int Id { get; set; }
        Coordinate startLocation { get; set; }
    }

    /// <summary>
    /// Result of a multiple-vehicle optimisation.
    /// </summary>
    public interface IRouteOptimizerResult
    {
        List<ShipmentCoordinates> RoutedShipments { get; set; }
        List<Vehicle> RoutedVehicles { get; set; }
        string ErrorMessage { get; set; }
    }
}
