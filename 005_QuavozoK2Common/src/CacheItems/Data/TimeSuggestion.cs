/*
 * Carries optional pickup and delivery time bounds, where a null bound means there is no
 * suggestion for it.
 */
using System;

namespace Quavozo.K2.Common.CacheItems.Data
{
    public class TimeSuggestion
    {
        public TimeSpan? EarliestPickup { get; set; }

        public TimeSpan? LatestPickup { get; set; }

        public TimeSpan? EarliestDelivery { get; set; }

        public TimeSpan? LatestDelivery { get; set; }
    }
}
