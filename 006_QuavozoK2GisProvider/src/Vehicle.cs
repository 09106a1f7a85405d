using System.Collections.Generic;
using Quavozo.K2.GisProvider.Interfaces;
using System.Runtime.Serialization;
using System;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// Vehicle class used in multiple Vehicle optimization
    /// </summary>
   [DataContract]
    public class Vehicle :IVehicle
    {
        /// <summary>
        /// Gets or sets the vehicle id 
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the vehicle current location coordinates
        /// </summary>
        [DataMember]
        public  Coordinate startLocation { get; set; }

        /// <summary>
        /// Gets or sets the Operating time start - representation of working hours (12/7/2014)
        /// </summary>
        [DataMember]
        public DateTime OperatingHoursFrom { get; set; }

        /// <summary>
        /// Gets or sets the Operating time end - representation of working hours (12/7/2014)
        /// </summary>
        [DataMember]
        public DateTime OperatingHoursTo { get; set; }

        /// <summary>
        /// Gets or sets an int representation of the DateTime Timespan for hte Vehicle's earliest possible availability
        /// </summary>
        [DataMember]
        public int RelativeOperatingHoursFrom { get; set; }
        /// <summary>
        /// Gets or sets an int representation of the DateTime Timespan for hte Vehicle's latest possible availability
        /// </summary>
        [DataMember]
        public int RelativeOperatingHoursTo { get; set; }
        /// <summary>
        /// Gets or sets the driving time in seconds from the starting position
        /// </summary>
        [DataMember]
        public int DriveTimeFromStartingLocation { get; set; }
        /// <summary>
        /// Gets or sets the already assigned Shipments
        /// </summary>
        [DataMember]
        public List<ShipmentCoordinates> AlreadyAssignedShipments { get; set; }
    }
}
