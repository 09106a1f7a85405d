/*
 * Contract for a postal address exchanged through the GIS service, with WCF data members for its
 * street, city, country and position fields. The position is held twice, as Latitude/Longitude and
 * as a Coordinate object; the Bing Geocoder in this document fills only Coordinate.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
    public interface IAddress
    {
        [DataMember]
        int Id { get; set; }
        [DataMember]
        string Street { get; set; }
        [DataMember]
        string StreetNo { get; set; }
        [DataMember]
        string ZipCode { get; set; }
        [DataMember]
        string City { get; set; }
        [DataMember]
        string State { get; set; }
        [DataMember]
        int COU_Id { get; set; }
        [DataMember]
        string Country { get; set; }
        [DataMember]
        string FormattedAddress { get; set; }
        [DataMember]
        decimal? Latitude { get; set; }
        [DataMember]
        decimal? Longitude { get; set; }
        [DataMember]
        Coordinate Coordinate { get; set; }
        bool Equals(IAddress address);
        string ToString();
    }
}
