/*
 * Address carries a postal address plus an optional position through data-contract serialization.
 * The text setters normalise input as it arrives: most trim, the zip code drops every space, and
 * null is kept as null. Equality, in Equals and in the nested comparer, looks only at the six text
 * fields and COU_Id, so Id, FormattedAddress and the coordinates never make two addresses differ.
 * Latitude and Longitude hold no state of their own but read and write the Coordinate object.
 */
using Quavozo.K2.Model.Tables;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.Utility;

namespace Quavozo.K2.GisProvider
{
    [DataContract]
    public class Address : IAddress
    {
        /// <summary>
        /// The text fields start as empty strings, so the getters return "" rather than null until
        /// a setter is handed null.
        /// </summary>
        private string _street = "";
        private string _streetNo = "";
        private string _zipCode = "";
        private string _city = "";
        private string _state = "";
        private string _country = "";
        private string _formattedAddress = "";
        
        public class EqualityComparer : IEqualityComparer<IAddress>
        {
            public bool Equals(IAddress x, IAddress y)
            {
                // Calls Equals on x through the interface, so x must not be null.
                return x.Equals(y);// in IAddress
            }
            
            //http://stackoverflow.com/questions/1646807/quick-and-simple-hash-code-combinations
            public int GetHashCode(IAddress adr)
            {
                // Assuming it isn't, I tend to use the following recipe for hash codes. 
                // Start with a prime number, like 17 and and for each significant field, 
                // compute the hash code and then combine it by multiplying by a different 
                // prime number (like 23) and adding. Then return that.

                int hash = 17;
                // Null and empty fields are skipped, so an address whose Street is null and one
                // whose Street is "" get the same hash. Example with only City "A" set: 17 * 23 +
                // "A".GetHashCode().
                if (!String.IsNullOrEmpty(adr.Street))
                    hash = hash * 23 + adr.Street.GetHashCode();
                if (!String.IsNullOrEmpty(adr.StreetNo))
                    hash = hash * 23 + adr.StreetNo.GetHashCode();
                if (!String.IsNullOrEmpty(adr.ZipCode))
                    hash = hash * 23 + adr.ZipCode.GetHashCode();
                if (!String.IsNullOrEmpty(adr.City))
                    hash = hash * 23 + adr.City.GetHashCode();
                if (!String.IsNullOrEmpty(adr.State))
                    hash = hash * 23 + adr.State.GetHashCode();
                if (!String.IsNullOrEmpty(adr.Country))
                    hash = hash * 23 + adr.Country.GetHashCode();
                if (!String.IsNullOrEmpty(adr.Country))
                    hash = hash * 23 + adr.COU_Id.GetHashCode();

                return hash;
            }
        }

        /// <summary>
        /// DefaultValue only records metadata and does not assign the property, so a new Address
        /// still starts with Id 0; Id takes no part in equality or hashing.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DefaultValue(1)]
        public int Id { get; set; }


        [DataMember]
        public string Street
        {
            get { return _street; }
            // Trims leading and trailing whitespace, so " Main St " is stored as "Main St" and
            // equality does not depend on stray spaces.
            set { if (value != null) { _street = value.Trim(); } else { _street = value; } }
        }

        [DataMember]
        public string StreetNo
        { 
            get { return _streetNo; }
            set { if (value != null) { _streetNo = value.Trim(); } else { _streetNo = value; } }
        }

        [DataMember]
        public string ZipCode
        {
            get { return _zipCode; }
            // Removes only space characters, inner ones too, so "12 345" becomes "12345"; tabs and
            // other whitespace stay.
            set { if (value != null) { _zipCode = value.Replace(" ", ""); } else { _zipCode = value; } }
        }

        [DataMember]
        public string City
        {
            get { return _city; }
            set { if (value != null) { _city = value.Trim(); } else { _city = value; } }
        }

        [DataMember]
        public string State
        {
            get { return _state; }
            set { if (value != null) { _state = value.Trim(); } else { _state = value; } }
        }

        /// <summary>
        /// Numeric key compared in Equals alongside the Country text; unlike the strings it gets no
        /// normalisation.
        /// </summary>
        private int _COU_Id;
        [DataMember]
        public int COU_Id
        {
            get { return _COU_Id; }
            set { _COU_Id = value; }
        }


        [DataMember]
        public string Country
        {
            get { return _country; }
            set { if (value != null) { _country = value.Trim(); } else { _country = value; } }
        }

        //initialized to empty string to cope with those providers that do 
        //not return the formatted address  
        [DataMember]
        public string FormattedAddress
        {
            get
            {
                // A null or empty stored value makes the getter build the text from the parts via
                // ToString, so callers always get a non-null string.
                if (String.IsNullOrEmpty(_formattedAddress))
                {
                    return ToString();
                }
                else
                {
                    return _formattedAddress;
                }
            }
            set { _formattedAddress = value; }
        }

        [DataMember]
        public decimal? Latitude
        {
            get
            {
                if (this.Coordinate != null)
                    return this.Coordinate.Latitude;
                else
                    return null;
            }
            set
            {
                // Setting either coordinate creates the Coordinate on demand, even for a null
                // value; setting Latitude to 50 on a fresh Address leaves Longitude null.
                if (this.Coordinate == null)
                    this.Coordinate = new Coordinate();
                this.Coordinate.Latitude = value;
            }

        }

        [DataMember]
        public decimal? Longitude
        {
            get
            {
                if (this.Coordinate != null)
                    return this.Coordinate.Longitude;
                else
                    return null;
            }
            set
            {
                if (this.Coordinate == null)
                    this.Coordinate = new Coordinate();
                this.Coordinate.Longitude = value;
            }
        }

        [DataMember]
        public Coordinate Coordinate { get; set; }
        

        public bool Equals(IAddress address)
        {
            // String == compares ordinally and case-sensitively after the setter normalisation, so
            // "main st" and "Main St" differ.
            return   Street == address.Street
                  && StreetNo == address.StreetNo
                  && ZipCode == address.ZipCode
                  && City == address.City
                  && State == address.State
                  && Country == address.Country
                  && COU_Id == address.COU_Id;
        }

        /// <summary>
        /// Overrides Object.ToString, so calls made through any reference reach
        /// it. FormattedAddress falls back to it. Example: "Main St", "5", "12345", "Town", "",
        /// "DE" gives "Main St 5, 12345, Town, , DE".
        /// </summary>
        public override string ToString()
        { 
            // With only City "Town" set, the empty defaults give " , , Town, , ".
            return Street + " " + StreetNo + ", " + ZipCode + ", " + City + ", " + State + ", " + Country;
        }
    }
}
