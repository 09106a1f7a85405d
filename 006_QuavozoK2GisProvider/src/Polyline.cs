/*
 * Polyline converts lists of coordinates to and from the compact encoded-polyline text form. Each
 * point is rounded to five decimal places and stored as the difference from the previous point.
 * That difference is zigzag-encoded so its sign survives, then written as five-bit groups shifted
 * into printable characters. Decode runs the same steps backwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace Quavozo.K2.GisProvider
{
    [DataContract]
    public class Polyline
    {
        /// <summary>
        /// Scale factor for five decimal places; the 10^-5 factor reverses it when decoding.
        /// </summary>
        private static decimal tenToFive = (decimal)Math.Pow(10, 5);
        private static decimal tenToMinusFive = (decimal)Math.Pow(10, -5);

        [DataMember]
        public string Value { get; set; }

        private static string EncodeSignedNumber(int num)
        {
            // Zigzag step: 3 becomes 6, and -1 becomes -2 and then, inverted, 1, so the low bit
            // marks a negative value.
            int sgn_num = num << 1; //shift the binary value

            if (num < 0)
            {
                sgn_num = ~(sgn_num); //if negative invert
            }

            return (EncodeNumber(sgn_num));
        }

        private static string EncodeNumber(int num)
        {
            string encodeString = "";
            // Emits the lowest five bits first, with 0x20 set as a continuation flag and 63 added
            // so every character is printable; 6 fits in one group and becomes 'E' (6 + 63 = 69).
            while (num >= 0x20) //while value is at least 32
            {
                int nextValue = (0x20 | (num & 0x1f)) + 63;
                encodeString = encodeString + ((char)nextValue); //convert value to char and append
                num >>= 5; //drop the five bits just written
            }
            int finalValue = num + 63;
            encodeString = encodeString + ((char)finalValue); //add last value to string
            return encodeString;
        }

        public static String Encode(List<Coordinate> coords)
        {
            int plat = 0;
            int plon = 0;

            int index = 0;
            String encodeString = "";
            //we must iterate through all of our coordinates
            for (; index < coords.Count; index++)
            {
                Coordinate coord = coords[index];

                // Latitude and Longitude must be set; .Value throws InvalidOperationException on
                // null.
                decimal decimalLat = coord.Latitude.Value;
                decimal decimalLon = coord.Longitude.Value;

                // Math.Round on decimal rounds halves to even, so 0.000005 scales to 0.5 and
                // becomes 0.
                int iLat = (int)Math.Round(decimalLat * tenToFive);
                int iLon = (int)Math.Round(decimalLon * tenToFive);

                // The first point is encoded relative to 0,0 and every later one relative to its
                // predecessor.
                int differenceLat = iLat - plat;
                int differenceLon = iLon - plon;

                plat = iLat;
                plon = iLon;

                encodeString = encodeString + EncodeSignedNumber(differenceLat) + EncodeSignedNumber(differenceLon);
            }
            return encodeString;
        }

        public static List<Coordinate> Decode(string polyline)
        {
            List<Coordinate> decodedPolyline = new List<Coordinate>();

            int len = polyline.Length;

            int index = 0;
            decimal currentLat = 0;
            decimal currentLng = 0;

            while (index < len)
            {
                // calculate next latitude
                int b;
                int shift = 0;
                int result = 0;
                do
                {
                    // Each character gives back five bits, and a value of 0x20 or more means
                    // another character follows; text that ends inside a value makes ElementAt
                    // throw ArgumentOutOfRangeException.
                    b = polyline.ElementAt(index++) - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);

                // A set low bit means negative, undone by inverting the shifted rest, so an
                // encoded 1 decodes to -1.
                currentLat += (decimal)((result & 1) == 1 ? ~(result >> 1) : (result >> 1));

                //calculate next longitude
                shift = 0;
                result = 0;
                do
                {
                    b = polyline.ElementAt(index++) - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);

                currentLng += (decimal)((result & 1) == 1 ? ~(result >> 1) : (result >> 1));

                decodedPolyline.Add(new Coordinate(currentLat * tenToMinusFive,
                                                   currentLng * tenToMinusFive));
            }

            return decodedPolyline;
        }
    }
}
