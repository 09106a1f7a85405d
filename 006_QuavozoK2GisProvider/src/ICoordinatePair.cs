/*
 * Contract for a from/to coordinate pair with the travel time, distance and path points that a
 * routing provider fills in. It is the unit passed into and out of the
 * IRouteCalculator.CalculateDistanceAndTime methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.GisProvider.Interfaces;

namespace Quavozo.K2.GisProvider
{
    public interface ICoordinatePair
    {
        [DataMember]
        int Id { get; set; }

        [DataMember]
        decimal? LatitudeFrom { get; set; }
        [DataMember]
        decimal? LongitudeFrom { get; set; }
        [DataMember]
        decimal? LatitudeTo { get; set; }
        [DataMember]
        decimal? LongitudeTo { get; set; }
        /// <summary>
        /// The Bing RouteCalculator stores the route length in whole minutes here.
        /// </summary>
        [DataMember]
        int? Time { get; set; }
        [DataMember]
        IDistance Distance { get; set; }
        [DataMember]
        List<Tuple<decimal, decimal>> WayPoints {get;set; }

        bool Equals(ICoordinatePair other);
        bool InnerCoordinatesEqual();
        bool Valid();
        string ToString();
    }
}
