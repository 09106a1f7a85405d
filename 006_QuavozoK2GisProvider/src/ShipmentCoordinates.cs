using Quavozo.K2.GisProvider.Interfaces;
using System.Runtime.Serialization;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// Optimizers return reordered lists, so Id is what matches shipments back to their source.
    /// Distance is typed as an interface, so DataContractSerializer needs its concrete type as a
    /// known type.
    /// </summary>
    [DataContract]
    public class ShipmentCoordinates : IShipmentCoordinates
    {
        /// <summary>
        /// Gets or sets the swift route id for the shipment - used to identify the shipment after optimization
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets a containig Start position (address)
        /// </summary>
        [DataMember]
        public ShipmentCoordinate From { get; set; }

        /// <summary>
        /// Gets or sets a containig End position (address)
        /// </summary>
        [DataMember]
        public ShipmentCoordinate To { get; set; }

        /// <summary>
        /// Gets or sets a value indicating time from an unknown position to this shipment
        /// </summary>
        [DataMember]
        public int? Time { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the distance from an unknown position to this shipment
        /// </summary>
        [DataMember]
        public IDistance Distance { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the shipment can be included in the results or not
        /// </summary>
        [DataMember]
        public bool IsLocked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the driver has his cell adjusted to pickedUp (HP)
        /// </summary>
        [DataMember]
        public bool IsPickedUp { get; set; }

        /// <summary>
        /// Gets or sets the K2Resource CreatedBy for this shipment - this is used to identify vehicles when using multi optimization
        /// </summary>
        [DataMember]
        public int ResourceId { get; set; }

        /// <summary>
        /// Null-conditional access prints empty text for a missing From or To instead of throwing.
        /// For example, "A 1 - B 2", or " 0 -  0" for empty stops.
        /// </summary>
        public override string ToString()
        {
            return From?.Description + " " + From?.SortOrder + " - " + To?.Description + " " + To?.SortOrder;
        }
    }
}
