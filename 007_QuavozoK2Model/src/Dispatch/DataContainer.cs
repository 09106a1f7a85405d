/*
 * Bundles lists of many dispatch model types into one serializable object so they can be passed or
 * serialized together. The constructor creates every list empty, so consumers can add to or
 * iterate any of them without null checks, unless a caller later assigns null through a setter.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Model.Dispatch
{
    /// <summary>
    /// Serializing through [Serializable]-based formatters walks every list, so each element type
    /// held here must itself be serializable or serialization fails at run time.
    /// </summary>
    [Serializable]
    public class DataContainer : ModelBase
    {
        #region Properties
        public List<FreeTextMessage> FreeTextMessages { get; set; }
        public List<ShipmentChange> ShipmentChanges { get; set; }
        public List<WorkingSession> WorkingSessions { get; set; }
        public List<QueuePosition> QueuePositions { get; set; }
        public List<PositionLog> PositionLogs { get; set; }
        public List<Customer> Customers { get; set; }
        public List<Delivery> Deliveries { get; set; }
        public List<ShipmentCost> ShipmentCosts { get; set; }
        public List<ShipmentSortingAndEstimatedTimes> ShipmentSortingAndEstimatedTimes { get; set; }
        public List<ResourceSuggestion> ResourceSuggestions { get; set; }
        public List<DriverMessage> DriverMessages { get; set; }
        /// <summary>
        /// Three separate lists share the NotificationRequest type, so the list an entry sits in,
        /// not the entry's type, keeps the StatusNotifications, PodNotifications and
        /// QuerySetNotifications groups apart.
        /// </summary>
        public List<NotificationRequest> StatusNotifications { get; set; }
        public List<NotificationRequest> PodNotifications { get; set; }
        public List<NotificationRequest> QuerySetNotifications { get; set; }
        public List<VehicleScanNotification> VehicleScanNotifications { get; set; }
        public List<DeliveryScanningStub> DeliveryScanningStubs { get; set; }
        public List<ShipmentUpdate> ShipmentUpdates { get; set; }        
        #endregion

        #region Constructors
        /// <summary>
        /// Holds no other state: each list starts at Count 0 and belongs to this instance until a
        /// setter replaces it.
        /// </summary>
        public DataContainer()
        {
            FreeTextMessages = new List<FreeTextMessage>();
            ShipmentChanges = new List<ShipmentChange>();
            WorkingSessions = new List<WorkingSession>();
            QueuePositions = new List<QueuePosition>();
            PositionLogs = new List<PositionLog>();
            Customers = new List<Customer>();
            Deliveries = new List<Delivery>();
            ShipmentCosts = new List<ShipmentCost>();
            ShipmentSortingAndEstimatedTimes = new List<ShipmentSortingAndEstimatedTimes>();
            ResourceSuggestions = new List<ResourceSuggestion>();
            DriverMessages = new List<DriverMessage>();
            StatusNotifications = new List<NotificationRequest>();
            PodNotifications = new List<NotificationRequest>();
            QuerySetNotifications = new List<NotificationRequest>();
            VehicleScanNotifications = new List<VehicleScanNotification>();
            DeliveryScanningStubs = new List<DeliveryScanningStub>();
            ShipmentUpdates = new List<ShipmentUpdate>();            
        }
        #endregion
    }
}
