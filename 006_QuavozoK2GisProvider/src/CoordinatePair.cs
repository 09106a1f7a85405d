/*
 * CoordinatePair stores a start and an end position as four nullable decimals, together with a
 * travel time, a distance and way points. Equality covers only the four positions, so two pairs
 * with the same points compare equal whatever their distance or time. The DataRow conversion
 * rebuilds a pair, its distance and any toll distance from a row with GDC_ columns, and Valid and
 * InnerCoordinatesEqual let callers check the positions.
 */
using Quavozo.K2.GisProvider.Interfaces;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System;

namespace Quavozo.K2.GisProvider
{
    [DataContract]
    [KnownType(typeof(ICoordinatePair))]
    public class CoordinatePair : ICoordinatePair
    {
        public class EqualityComparer : IEqualityComparer<ICoordinatePair>
        {
            public bool Equals(ICoordinatePair x, ICoordinatePair y)
            {
                // Calls Equals on x, so x must not be null.
                return x.Equals(y);// in ICoordinatePair
            }

            //http://stackoverflow.com/questions/1646807/quick-and-simple-hash-code-combinations
            public int GetHashCode(ICoordinatePair coordPair)
            {
                // Assuming it isn't, I tend to use the following recipe for hash codes. 
                // Start with a prime number, like 17 and and for each significant field, 
                // compute the hash code and then combine it by multiplying by a different 
                // prime number (like 23) and adding. Then return that.

                int hash = 17;
                // Null and zero components are both skipped, so a pair with LatitudeFrom 0 and one
                // with LatitudeFrom null hash the same; Equals still tells them apart.
                if (coordPair.LatitudeFrom != null && coordPair.LatitudeFrom != 0)
                    hash = hash * 23 + coordPair.LatitudeFrom.GetHashCode();
                if (coordPair.LongitudeFrom != null && coordPair.LongitudeFrom != 0)
                    hash = hash * 23 + coordPair.LongitudeFrom.GetHashCode();
                if (coordPair.LatitudeTo != null && coordPair.LatitudeTo != 0)
                    hash = hash * 23 + coordPair.LatitudeTo.GetHashCode();
                if (coordPair.LongitudeTo != null && coordPair.LongitudeTo != 0)
                    hash = hash * 23 + coordPair.LongitudeTo.GetHashCode();

                return hash;
            }
        }

        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public decimal? LatitudeFrom { get; set; }
        [DataMember]
        public decimal? LongitudeFrom { get; set; }
        [DataMember]
        public decimal? LatitudeTo { get; set; }
        [DataMember]
        public decimal? LongitudeTo { get; set; }
        [DataMember]
        public int? Time { get; set; }
        [DataMember]
        public IDistance Distance { get; set; }
        [DataMember]
        public List<Tuple<decimal, decimal>> WayPoints { get; set; }

        public CoordinatePair()
        {
        }

        /// <summary>
        /// Passes the Distance reference along, so the new pair shares that IDistance object with
        /// cp; Id and WayPoints are not copied.
        /// </summary>
        public CoordinatePair(ICoordinatePair cp) : this(cp.LatitudeFrom, cp.LongitudeFrom, cp.LatitudeTo, cp.LongitudeTo, cp.Distance, cp.Time){}

        /// <summary>
        /// Reads both arguments, so from and to must not be null.
        /// </summary>
        public CoordinatePair(ICoordinate from, ICoordinate to) : this(from.Latitude, from.Longitude, to.Latitude, to.Longitude) { }

        public CoordinatePair(decimal? latitudeFrom, decimal? longitudeFrom, decimal? latitudeTo, decimal? longitudeTo) : this(latitudeFrom, longitudeFrom, latitudeTo, longitudeTo, null, null){}
        
        public CoordinatePair(decimal? latitudeFrom, decimal? longitudeFrom, decimal? latitudeTo, decimal? longitudeTo, IDistance distance, int? time)
        {
            LatitudeFrom = latitudeFrom;
            LongitudeFrom = longitudeFrom;
            LatitudeTo = latitudeTo;
            LongitudeTo = longitudeTo;
            Distance = distance;
            Time = time;
        }

        override public String ToString()
        {
            return "From: " + LatitudeFrom + ", " + LongitudeFrom +
                    " To: " + LatitudeTo + ", " + LongitudeTo;
        }

        public override int GetHashCode()
        {
            // Uses the comparer's hash, so pairs equal in their four positions get equal hashes.
            return new EqualityComparer().GetHashCode(this);
        }
        public override bool Equals(Object obj)
        {
            // Null throws ArgumentNullException and any other type throws InvalidCastException;
            // only a CoordinatePair reaches the comparison.
            if (obj == null)
                throw new ArgumentNullException("obj");
            
            if (!(obj is CoordinatePair))
                throw new System.InvalidCastException("obj is not a CoordinatePair object");

            return this == (CoordinatePair)obj;
        }
        public bool Equals(ICoordinatePair other)
        {
            if (other == null)
                return false;

            // Id, Time, Distance and WayPoints are ignored; nullable == makes two nulls equal and
            // a null against a value unequal.
            return this.LatitudeFrom  == other.LatitudeFrom &&
                   this.LatitudeTo    == other.LatitudeTo   && 
                   this.LongitudeFrom == other.LongitudeFrom && 
                   this.LongitudeTo   == other.LongitudeTo;
        }

        /// <summary>
        /// Two null operands are equal. A null on one side only gives false.
        /// </summary>
        public static bool operator ==(CoordinatePair coord1, CoordinatePair coord2)
        {
            if (ReferenceEquals(coord1, null))
                return ReferenceEquals(coord2, null);
            // With a CoordinatePair argument, overload resolution picks Equals(ICoordinatePair)
            // over Equals(object), so a null coord2 gives false and the call does not come back to
            // this operator.
            return coord1.Equals(coord2);
        }
        public static bool operator !=(CoordinatePair coord1, CoordinatePair coord2)
        {
            return !(coord1 == coord2);
        }

        /// <summary>
        /// This method is used to convert datarows of a CompleteLoad typed
        /// DataTable obtained from the database to a GisProvider.CoordinatePair
        /// object.
        /// </summary>
        /// <param name="dr">Row holding the cached coordinates and distance</param>
        public static explicit operator CoordinatePair(DataRow dr)
        {
            // TryParse leaves 0 when the column is empty, DBNull or not a number, so a missing
            // time or toll distance reads as 0.
            int time = 0;
            decimal tollDistance = 0;
            
            decimal.TryParse(dr["GDC_TollDistance"].ToString(), out tollDistance);
            int.TryParse(dr["GDC_Time"].ToString(), out time);

            Dictionary<string, IToll> dict = null;
            // Only a positive toll distance creates a toll map, with one entry under the key
            // "Germany": GDC_TollDistance 12.5 gives Toll(0.0M, 12.5), while 0 or an empty value
            // leaves the map null.
            if (tollDistance > 0)
            {
                dict = new Dictionary<string, Interfaces.IToll>();
                dict.Add("Germany", new Toll(0.0M, tollDistance));
            }

            // The four positions and GDC_Distance use decimal.Parse, which throws on empty or
            // DBNull values; the parsed time goes to the pair, while the Distance gets time 0 and
            // no way points or manoeuvres.
            return new CoordinatePair((decimal?)decimal.Parse(dr["GDC_LatitudeFrom"].ToString()),
                                      (decimal?)decimal.Parse(dr["GDC_LongitudeFrom"].ToString()),
                                      (decimal?)decimal.Parse(dr["GDC_LatitudeTo"].ToString()),
                                      (decimal?)decimal.Parse(dr["GDC_LongitudeTo"].ToString()),
                                      new Distance((decimal?)decimal.Parse(dr["GDC_Distance"].ToString()),
                                                   dict, 
                                                   0, null, null),
                                      (int?)time);
        }

        public bool InnerCoordinatesEqual()
        {
            // True when start and end are the same point; two null latitudes also count as equal
            // here.
            return LatitudeFrom  == LatitudeTo   && 
                   LongitudeFrom == LongitudeTo;
        }
        public Boolean Valid()
        {
            // Checks only for null; unlike Coordinate.Valid, zero values pass.
            return (LatitudeFrom != null && 
                    LongitudeFrom != null && 
                    LatitudeTo != null && 
                    LongitudeTo != null);
        }
    }
}
