using System.Collections.Generic;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.GisProvider.Provider.StreetData
{
    /// <summary>
    /// Geocoding from the street data tables on the K2 server. The server knows positions of
    /// addresses only, so there is no reverse geocoding.
    /// </summary>
    public class Geocoder : IGeocoder
    {
        public int OFF_Id { get; set; }

        public Geocoder(int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
        }

        public IAddress GetCoordinateFromAddress(IAddress adr)
        {
            return GetSuggestionsFromAddress(adr).FirstOrDefault();
        }

        public List<Address> GetSuggestionsFromAddress(string str)
        {
            return GetSuggestionsFromAddress(new Address() { Street = str });
        }

        /// <summary>
        /// Each row found becomes the given address with that row's position. A country given by
        /// name only is looked up for its id first.
        /// </summary>
        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            ServerProxy.Gis.StreetData streetData = new ServerProxy.Gis.StreetData();
            int COU_Id = adr.COU_Id != 0 ? adr.COU_Id : streetData.GetCountryId(OFF_Id, adr.Country);
            DataSet ds = streetData.GetCoordinateForAddress(OFF_Id, COU_Id, adr.Street, adr.StreetNo, adr.ZipCode, adr.City, adr.Country);

            List<Address> addresses = new List<Address>();
            if (Util.DataSetEmpty(ds))
            {
                return addresses;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                addresses.Add(new Address()
                {
                    Street = adr.Street,
                    StreetNo = adr.StreetNo,
                    ZipCode = adr.ZipCode,
                    City = adr.City,
                    State = adr.State,
                    Country = adr.Country,
                    COU_Id = COU_Id,
                    Coordinate = (Coordinate)dr
                });
            }
            return addresses;
        }

        public IAddress GetAddressFromCoordinate(ICoordinate coord)
        {
            return null;
        }

        public IAddress GetAddressFromCoordinate(decimal latitude, decimal longitude)
        {
            return null;
        }

        public void LoadHttpDataIntoCache(string urlToCache, string httpData)
        {
        }
    }
}
