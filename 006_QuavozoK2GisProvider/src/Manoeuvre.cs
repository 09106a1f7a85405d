using Quavozo.K2.GisProvider.Interfaces;
using System;

namespace Quavozo.K2.GisProvider	
{
    /// <summary>
    /// AccumulatedTime and AccumulatedDistance are running totals from the route start up to this
    /// manoeuvre, not values for one step.
    /// </summary>
    public class Manoeuvre : IManoeuvre
    {
        /// <summary>
        /// Placeholder for MapNGuide's manuever object
        /// </summary>
        public Manoeuvre()
        {

        }

        /// <summary>
        /// Gets or sets the type of maneuver
        /// </summary>
        public ManoeuvreType Type { get; set; }
        /// <summary>
        /// Gets or sets the maneuver description string
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the time elapsed at this point
        /// </summary>
        public int AccumulatedTime { get; set; }
        /// <summary>
        /// Gets or sets the distance travelled at this point
        /// </summary>
        public int AccumulatedDistance { get; set; }
        /// <summary>
        /// Gets or sets the class of road just left on the route
        /// </summary>
        public NetworkClass RoadType { get; set; }
    }
}
