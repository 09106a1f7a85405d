using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.K2.GisProvider.Interfaces;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// Contains result of a multiple vehicle route optimization calculation
    /// </summary>
    [DataContract]
    class RouteOptimizerResult : IRouteOptimizerResult
    {
        /// <summary>
        /// Gets or sets a value indicating whether the result contains a multiple vehicle route or not
        /// </summary>
        [DataMember]
        public bool IsMultipleVehicleRoute { get; set; }
        /// <summary>
        /// Gets or sets the optimized list of shipments
        /// </summary>
        [DataMember]
        public List<ShipmentCoordinates> RoutedShipments { get; set; }
        /// <summary>
        /// Gets or sets a list of shipments that is not included in the result
        /// </summary>
        [DataMember]
        public List<ShipmentCoordinates> UnRoutedShipments { get; set; }
        /// <summary>
        /// Gets or sets the optimized list of vehicles
        /// </summary>
        [DataMember]
        public List<Vehicle> RoutedVehicles { get; set; }
        /// <summary>
        /// Gets or sets a list of vehicles that is not inluded in the result
        /// </summary>
        [DataMember]
        public List<Vehicle> UnRoutedVehicles { get; set; }

        /// <summary>
        /// Gets or sets message to be displayed if there is route optimization has failed
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the number of tours created by the A.I if failed count is larger than 0 the FailedToGenerate values will be set to the last generated tour count
        /// </summary>
        [DataMember]
        public int NumberOfTours { get; set; }
    }
}
