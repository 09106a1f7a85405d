using System;
using System.Collections.Generic;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// Result for one leg. A null Total means unknown, and the caches then skip writing.
    /// </summary>
    public class Distance : Interfaces.IDistance
    {
        [System.Runtime.Serialization.DataMember]
        public int Time { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal? Total { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Dictionary<string, Interfaces.IToll> TollDistances { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<Tuple<decimal, decimal>> WayPoints { get; set; }
        public List<Interfaces.IManoeuvre> Manoeuvres { get; set; }

        public Distance() { }

        /// <param name="distance">Distance from point A to point B</param>
        /// <param name="tollDistances">Toll distances from point A to point B</param>
        /// <param name="time">Travel time from point A to point B</param>
        /// <param name="wayPoints">Tuples of geo coordinates</param>
        public Distance(decimal? distance, Dictionary<string, Interfaces.IToll> tollDistances, int time, List<Tuple<decimal, decimal>> wayPoints, List<Interfaces.IManoeuvre> manoeuvres)
        {
            Total = distance;
            TollDistances = tollDistances;
            WayPoints = wayPoints;
            Time = time;
            Manoeuvres = manoeuvres;
        }
    }
}
