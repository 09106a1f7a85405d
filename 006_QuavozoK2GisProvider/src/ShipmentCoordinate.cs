using System;
using Quavozo.K2.GisProvider.Interfaces;
using System.Runtime.Serialization;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// One stop (from or to) of a shipment. The type has no DataContract attribute, so
    /// DataContractSerializer ignores the DataMember attributes and serializes every public
    /// read/write property. Renaming a property therefore changes the wire format.
    /// </summary>
    public class ShipmentCoordinate : IShipmentCoordinate
    {

        /// <summary>
        /// Gets or sets the unique id for the ShipmentStop
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the description for the shipmentstop
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the SortOrder of the resulting shipmentstop
        /// </summary>
        [DataMember]
        public int SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the Latitude of the shipmentstop
        /// </summary>
        [DataMember]
        public decimal? Latitude { get; set; }

        /// <summary>
        /// Gets or sets the Longitude of the shipmentstop
        /// </summary>
        [DataMember]
        public decimal? Longitude { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the from- or to address is in to a terminal
        /// </summary>
        [DataMember]
        public bool IsTerminal { get; set; }

        /// <summary>
        /// Gets or sets ShipmentStop's estimated arrivaltime
        /// </summary>
        [DataMember]
        public TimeSpan? RelativeEstimatedArrivalTime { get; set; }

        /// <summary>
        /// Gets or sets DateTime for the shipmentStop's earliest possible availability
        /// </summary>
        [DataMember]
        public DateTime? EarliestTime { get; set; }

        /// <summary>
        /// Gets or sets an int representation of the DateTime Timespan for hte shipmentStop's earliest possible availability
        /// </summary>
        [DataMember]
        public int RelativeEarliestTime { get; set; }
        /// <summary>
        /// Gets or sets DateTime for the shipmentStop's latest possible availability
        /// </summary>
        [DataMember]
        public DateTime? LatestTime { get; set; }

        /// <summary>
        /// Gets or sets an int representation of the DateTime Timespan for hte shipmentStop's latest possible availability
        /// </summary>
        [DataMember]
        public int RelativeLatestTime { get; set; }

        /// <summary>
        /// Gets or sets the driving time in seconds from the location last visited or the start positions
        /// </summary>
        [DataMember]
        public int DrivingTime { get; set; }

        /// <summary>
        /// gets or sets the number of seconds the vehicle have to wait before the stop could be visited
        /// </summary>
        [DataMember]
        public int WaitingTime { get; set; }

        /// <summary>
        /// All int fields start at 0 and the nullable times and coordinates start at null.
        /// Consumers must handle a stop that has no coordinates or time window.
        /// </summary>
        public ShipmentCoordinate()
        {
        }
    }
}
