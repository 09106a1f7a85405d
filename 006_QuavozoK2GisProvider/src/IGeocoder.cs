/*
 * Contract for geocoding providers: suggestion lists, address-to-coordinate and
 * coordinate-to-address lookups, plus an office id that Service sets on the geocoder it holds.
 */
using System.ServiceModel;
using System.Collections.Generic;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
    public partial interface IGeocoder
    {
        int OFF_Id { get; set; }

        List<Address> GetSuggestionsFromAddress(IAddress adr);
        List<Address> GetSuggestionsFromAddress(string str);
        IAddress GetCoordinateFromAddress(IAddress address);
        IAddress GetAddressFromCoordinate(ICoordinate coord);
        IAddress GetAddressFromCoordinate(decimal latitude, decimal longitude);
    }
}
