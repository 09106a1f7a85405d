/*
 * Pairs a creation time with an array of shipment entries captured together.
 */
using System;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class DispatchSnapShot
    {
        public DateTime CreateDate { get; set; }
        public DispatchSnapshotShipment[] Shipments { get; set; }
    }
}
