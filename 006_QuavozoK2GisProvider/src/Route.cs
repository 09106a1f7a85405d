/*
 * Route<T> collects a route's minutes, distance, toll distances, way points, manoeuvres and
 * visiting order for any point type T. Its nested comparer treats two coordinate routes as equal
 * when their Start and End points match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// {0} is filled with the type argument's name, so Route&lt;Coordinate&gt; serialises under the
    /// contract name RouteOfCoordinates; GetKnownTypes registers the closed route type.
    /// </summary>
    [DataContract(Name = "RouteOf{0}s")]
    [KnownType("GetKnownTypes")]
    public class Route<T> : IRoute<T>
    {
        /// <summary>
        /// Routes match on Start and End only, through the Coordinate comparer, which compares
        /// latitude and longitude. The hash needs Start and End with both values set.
        /// </summary>
        public class EqualityComparer<T1> : IEqualityComparer<T1> 
                                            where T1 : Route<Coordinate>
        {
            /// <summary>
            /// T1 is constrained to Route&lt;Coordinate&gt; whatever T is, so this comparer only
            /// handles coordinate routes.
            /// </summary>
            static Coordinate.EqualityComparer comp = new Coordinate.EqualityComparer();

            public bool Equals(T1 x, T1 y)
            {
                return comp.Equals(x.Start, y.Start) &&
                       comp.Equals(x.End, y.End);
            }

            //http://stackoverflow.com/questions/1646807/quick-and-simple-hash-code-combinations
            public int GetHashCode(T1 obj)
            {
                return (5 * 7 + 
                        comp.GetHashCode(obj.Start)) * 7 + 
                        comp.GetHashCode(obj.End);
            }
        }

        [DataMember]
        public Int32 Minutes { get; set; }

        [DataMember]
        public Decimal? Distance { get; set; }

        [DataMember]
        public Dictionary<string, Interfaces.IToll> TollDistances { get; set; }

        [DataMember]
        public List<T> Waypoints { get; set; }

        [DataMember]
        public List<Interfaces.IManoeuvre> Manoeuvres { get; set; }

        [DataMember]
        public List<T> Order { get; set; }
        [DataMember]
        public T Start { get; set; }
        [DataMember]
        public T End { get; set; }

        private static Type[] GetKnownTypes()
        {
            return new Type[] { typeof(Route<T>) };
        }

        /// <summary>
        /// The parameterless constructor gives empty lists; neither constructor sets Start, End or
        /// Distance.
        /// </summary>
        public Route() {
            Waypoints = new List<T>();
            Order = new List<T>();
        }

        public Route(List<T> waypoints, List<T> order)
        {
            // The given lists are kept by reference, nulls included, so later changes to them show
            // in the route.
            Waypoints = waypoints;
            Order = order;
        }
    }
}
