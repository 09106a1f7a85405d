/*
 * Contract for a geographic point whose latitude and longitude may be missing, with an optional
 * accuracy level that geocoders set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
    public interface ICoordinate
    {        
        [DataMember]
        APA_AddressPositionAccuracy? Accuracy { get; set; }

        [DataMember]
        decimal? Latitude { get; set; }
        [DataMember]
        decimal? Longitude { get; set; }

        bool Valid();
        bool Equals(ICoordinate other);
        string ToString();
    }
}
