/*
 * Coordinate is a serializable latitude/longitude with an optional accuracy grade. Equality
 * through ==, Equals and the nested comparer compares only latitude and longitude, never Accuracy.
 * Explicit conversion operators build instances from routing service waypoints and locations, from
 * a location carrying string values and from a database row, and Valid tells whether both values
 * are set and non-zero.
 */
using Quavozo.K2.Model.Tables; 
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Quavozo.K2.GisProvider
{
    [DataContract]
    [KnownType(typeof(ICoordinate))]
    public class Coordinate : ICoordinate
    {
        /// <summary>
        /// Compares latitude and longitude as the Coordinate operator below does; accuracy is
        /// ignored.
        /// </summary>
        public class EqualityComparer : IEqualityComparer<ICoordinate>
        {
            public bool Equals(ICoordinate x, ICoordinate y)
            {
                return ReferenceEquals(x, y) || (x != null && y != null && x.Latitude == y.Latitude && x.Longitude == y.Longitude);
            }

            //http://stackoverflow.com/questions/1646807/quick-and-simple-hash-code-combinations
            public int GetHashCode(ICoordinate obj)
            { 
                // Assuming it isn't, I tend to use the following recipe for hash codes. 
                // Start with a prime number, like 17 and and for each significant field, 
                // compute the hash code and then combine it by multiplying by a different 
                // prime number (like 23) and adding. Then return that.

                return (17 * 23 + obj.Latitude.Value.GetHashCode()) * 23 + obj.Longitude.Value.GetHashCode();
            }
        }
         
        [DataMember]
        public APA_AddressPositionAccuracy? Accuracy { get; set; }
        [DataMember]
        public decimal? Latitude { get; set; }
        [DataMember]
        public decimal? Longitude { get; set; }

        public Coordinate() {
        }

        public Coordinate(ICoordinate coord) { 
            // Copies all three values, so coord must not be null.
            Accuracy  = coord.Accuracy;
            Latitude  = coord.Latitude;
            Longitude = coord.Longitude;
        }

        public Coordinate(decimal latitude, decimal longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public Coordinate(APA_AddressPositionAccuracy? accuracy, decimal latitude, decimal longitude)
        {
            Accuracy = accuracy;
            Latitude = latitude;
            Longitude = longitude;
        }

        //IEquatable<ICoordinate> 
        public bool Equals(ICoordinate other)
        {
            // The cast throws InvalidCastException when other is an ICoordinate of another class;
            // null passes the cast and yields false from the operator.
            return this == (Coordinate)other;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            return this.Equals((Coordinate)obj);
        }
        public override int GetHashCode()
        {
            // Nullable GetHashCode gives 0 for a null value, so unlike the comparer this never
            // throws, and coordinates equal under == get equal hashes.
            return (17 * 23 + Latitude.GetHashCode()) * 23 + Longitude.GetHashCode();
        }


        public static bool operator ==(Coordinate x, Coordinate y)
        {
            // http://msdn.microsoft.com/en-us/library/ms173147%28v=vs.80%29.aspx
            if (ReferenceEquals(x, y)) return true;

            // The object casts keep this null test from calling the operator again from inside
            // itself.
            if (((object)x == null) || ((object)y == null))
                return false;

            // Writes one trace line for every comparison that gets past the reference checks,
            // visible to any attached trace listener.
            Trace.WriteLine("equals operator");
            
            return x.Latitude == y.Latitude &&
                   x.Longitude == y.Longitude;
        }
        public static bool operator !=(Coordinate x, Coordinate y)
        {
            return !(x == y);
        }

        public static explicit operator Coordinate(Bing.RouteService.Waypoint w)
        {
            // The double to decimal conversion throws OverflowException for NaN, infinity or
            // values beyond decimal's range.
            return new Coordinate((decimal)w.Location.Latitude, (decimal)w.Location.Longitude);
        }

        /// <summary>
        /// decimal.Parse throws FormatException for text that is not a number, such as an empty
        /// Latitude.
        /// </summary>
        public static explicit operator Coordinate(OnTerra.StopOpt.Location l)
        {
            // Parsed with the invariant culture.
            return new Coordinate(decimal.Parse(l.Latitude, System.Globalization.CultureInfo.InvariantCulture), decimal.Parse(l.Longitude, System.Globalization.CultureInfo.InvariantCulture));
        }

        public static explicit operator Coordinate(Bing.RouteService.Location l)
        {
            return new Coordinate((decimal)l.Latitude, (decimal)l.Longitude);
        }

        public static explicit operator Coordinate(System.Data.DataRow dr)
        {
            // GLO_Latitude and GLO_Longitude are parsed with the current culture, so the row text
            // must use its decimal separator; a DBNull gives empty text and makes Parse throw.
            return new Coordinate((APA_AddressPositionAccuracy?)Utility.Util.CheckForNullInteger(dr["GLO_APA_Id"]),
                                  decimal.Parse(dr["GLO_Latitude"].ToString()),
                                  decimal.Parse(dr["GLO_Longitude"].ToString()));
        }

        public override string ToString()
        {
            // Example: 50.1 and 8.6 give "50.1,8.6" under a culture whose decimal separator is a
            // point; a null part prints as empty text.
            return Latitude + "," + Longitude;
        }
        public bool Valid()
        {
            // Zero counts as unset, so a point on the equator or prime meridian, such as (0, 8.6),
            // is reported as not valid.
            if ((Latitude != null) &&
                 (Longitude != null) &&
                 (Latitude != 0) &&
                 (Longitude != 0)
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
