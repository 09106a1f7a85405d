/*
 * Geocodes addresses through the Bing SOAP geocode service and reverse geocodes coordinates into
 * addresses. Forward lookups join the address fields into one query string, ask only for results
 * of at least medium confidence, and map each result to an Address that carries a Coordinate and
 * an accuracy level from GetAccuracy. Both directions split the returned address line into street
 * name and house number with ParseStreetNameAndNumber. The string overload and
 * GetCoordinateFromAddress both funnel into GetSuggestionsFromAddress(IAddress).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Quavozo.K2.GisProvider.Bing.GeocodeService;
using Quavozo.K2.Model.Tables;
using GeocodeService = Quavozo.K2.GisProvider.Bing.GeocodeService;

namespace Quavozo.K2.GisProvider.Provider.Bing
{
    public class Geocoder : IGeocoder
    {
        /// <summary>
        /// Sent as the credential ApplicationId on every geocode and reverse geocode request.
        /// </summary>
        private const string key = "YOUR_BING_MAPS_KEY";

		private int _OFF_Id;
		public int OFF_Id { get => _OFF_Id; set => _OFF_Id = value; }		

		/// <summary>
		/// Outside code has to use the OFF_Id constructor.
		/// </summary>
		private Geocoder()
		{

		}
		
		public Geocoder(int OFF_Id)
		{
			_OFF_Id = OFF_Id;
		}
		
		public IAddress GetCoordinateFromAddress(IAddress adr)
        {
            // Yields null both when no request was made or the status was not Success, since the
            // list is then null, and when the service succeeded with zero results, since
            // FirstOrDefault of an empty list is null.
            return GetSuggestionsFromAddress(adr)?.FirstOrDefault();
        }

        public List<Address> GetSuggestionsFromAddress(string str)
        {
            // The whole string goes into Street, and the query builder then adds the empty
            // remaining fields as bare separators.
            IAddress A = new Address();
            A.Street = str;
            return GetSuggestionsFromAddress(A);
        }

        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            List<Address> addresses = null;
            Coordinate coord = null;
            
            try
            {
                GeocodeRequest geocodeRequest = new GeocodeRequest();

                geocodeRequest.Credentials = new Credentials();
                geocodeRequest.Credentials.ApplicationId = key;
                // Null fields concatenate as empty strings, and Trim removes only the outer
                // spaces, so Street "Main" and City "Berlin" with every other field null give the
                // query "Main   Berlin", with three inner spaces left in place.
                geocodeRequest.Query = (adr.Street + " " + adr.StreetNo + " "
                                        + adr.ZipCode + " " + adr.City + " " + adr.Country).Trim(new char[] { ' ' });

                // An address with every field empty returns null without calling the service.
                if (string.IsNullOrEmpty(geocodeRequest.Query))
                {
                    return null;
                }

                // Asks the service to leave out results below Medium confidence.
                ConfidenceFilter[] filters = new ConfidenceFilter[1];
                filters[0] = new ConfidenceFilter();
                filters[0].MinimumConfidence = Confidence.Medium;

                GeocodeOptions options = new GeocodeOptions();
                options.Filters = filters;
                geocodeRequest.Options = options;

                // The string names an endpoint configuration that is looked up in the
                // application's WCF client config.
                GeocodeServiceClient service = new GeocodeServiceClient("BasicHttpBinding_IGeocodeService");
                GeocodeResponse geocodeResponse = service.Geocode(geocodeRequest);

                // Any status other than Success leaves addresses null, so callers get null instead
                // of an empty list.
                if (geocodeResponse.ResponseSummary.StatusCode == Quavozo.K2.GisProvider.Bing.GeocodeService.ResponseStatusCode.Success)
                {
                    addresses = new List<Address>();

                    foreach (GeocodeResult g in geocodeResponse.Results)
                    {
                        Address a = new Address();
                        // Only the first location of each result supplies the coordinate, and its
                        // accuracy comes from the result's entity type.
                        coord = new Coordinate(GetAccuracy(g.EntityType), (decimal)g.Locations[0].Latitude, (decimal)g.Locations[0].Longitude);

                        a = ParseStreetNameAndNumber(g.Address);
                        a.FormattedAddress = g.Address.FormattedAddress;
                        if (!string.IsNullOrEmpty(a.Street))
                        {
                            a.Street = a.Street.Trim();
                        }
                        // Removes spaces inside the postcode, so "SW1A 1AA" becomes "SW1A1AA".
                        a.ZipCode = g.Address.PostalCode?.Replace(" ", "");
                        a.City = g.Address.Locality;
                        a.State = g.Address.AdminDistrict;
                        a.Country = g.Address.CountryRegion;
                        a.Coordinate = coord;

                        addresses.Add(a);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return addresses;
        }

        public IAddress GetAddressFromCoordinate(ICoordinate coord)
        {
            // A missing latitude or longitude throws before any service call is made.
            if (!coord.Latitude.HasValue || !coord.Longitude.HasValue)
            {
                throw new ArgumentException("Latitude or longitude is null");
            }

            return GetAddressFromCoordinate(coord.Latitude.Value, coord.Longitude.Value);
        }

        /// <summary>
        /// Unlike GetSuggestionsFromAddress, the address built here gets neither FormattedAddress
        /// nor a Coordinate, and no confidence filter is sent.
        /// </summary>
        public IAddress GetAddressFromCoordinate(decimal latitude, decimal longitude)
        {
            Address adr;

            try
            {
                ReverseGeocodeRequest geocodeRequest = new ReverseGeocodeRequest();

                geocodeRequest.Credentials = new Credentials();
                geocodeRequest.Credentials.ApplicationId = key;

                geocodeRequest.Location = new GeocodeService.Location();
                geocodeRequest.Location.Latitude = (double)latitude;
                geocodeRequest.Location.Longitude = (double)longitude;

                GeocodeServiceClient service = new GeocodeServiceClient("BasicHttpBinding_IGeocodeService");
                // Only the first result is used; null or empty Results make the method return
                // null.
                GeocodeService.Address addr =  service.ReverseGeocode(geocodeRequest).Results?.FirstOrDefault()?.Address;
                if (addr == null)
                {
                    return null;
                }
                
                adr = ParseStreetNameAndNumber(addr);
                if (!string.IsNullOrEmpty(adr.Street))
                {
                    adr.Street = adr.Street.Trim();
                }
                adr.ZipCode = addr.PostalCode?.Replace(" ", "");
                adr.City = addr.Locality;
                adr.State = addr.AdminDistrict;
                adr.Country = addr.CountryRegion;
				return adr;
			}
			catch (Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Replies of this service are not read from an HTTP data cache, so nothing is stored.
        /// </summary>
        public void LoadHttpDataIntoCache(string urlToCache, string httpData)
        {
        }

        /// <summary>
        /// Splits AddressLine into Street and StreetNo. For "Hauptstraße 12", the number regex
        /// yields "12", and the street regex matches "Hauptstraße" because it is followed by a
        /// space and digits. Street becomes "Hauptstraße " with a trailing space that the callers
        /// trim.
        /// </summary>
        private static Address ParseStreetNameAndNumber(GeocodeService.Address codedAddress)
        {
            Regex regexNumber = new Regex(@"\d+");          //used to match any number in the streetAdress
            Regex regexStreet = new Regex(@"[\p{L}*\s*]+(?=\s\d+)");    //used to match any streetname in the streetAdress
            Regex regexStreetW = new Regex(@"[\p{L}*\s*]+");            //used to match the whole address (static address)

            Address address = new Address();

            // With no address line, both Street and StreetNo stay null.
            if (codedAddress.AddressLine == null)
            {
                return address;
            }

            // int.Parse drops leading zeros, so "007" becomes "7", and a digit run beyond the int
            // range throws OverflowException.
            foreach (Match match in regexNumber.Matches(codedAddress.AddressLine))
            {
                // Each digit run is parsed and appended as text, so "Main 12 Road 5" gives
                // StreetNo "125"; any letters after a number are not matched and are discarded.
                address.StreetNo += int.Parse(match.Value); //only allow numbers
            }

            foreach (Match match in regexStreet.Matches(codedAddress.AddressLine))
            {
                // Every match gets a trailing space appended, and callers trim the result
                // afterwards.
                address.Street = address.Street + match.Value + " ";
            }

            // Runs when no letters are directly followed by a space and a number, as in "Main
            // Road", so that every run of letters and spaces still becomes the street.
            if (string.IsNullOrEmpty(address.Street))
            {
                foreach (Match match in regexStreetW.Matches(codedAddress.AddressLine))
                {
                    address.Street = address.Street + match.Value + " ";    //else its a standort (STANDORT STRABE 1)
                }
            }

            return address;
        }

        /// <summary>
        /// Maps the service entity type to the accuracy stored on the coordinate; any other string
        /// gives null accuracy.
        /// </summary>
        private APA_AddressPositionAccuracy? GetAccuracy(string entityType)
        {
            switch (entityType)
            {
                case "Address":
                    return APA_AddressPositionAccuracy.HouseNumber;

                case "Road":
                case "RoadBlock":
                case "RoadIntersection":
                    return APA_AddressPositionAccuracy.Street;

                case "Postcode":
                case "Postcode1":
                case "Postcode2":
                case "Postcode3":
                case "Postcode4":
                    return APA_AddressPositionAccuracy.Postcode;

                case "PopulatedPlace":
                    return APA_AddressPositionAccuracy.City;

                default:
                    return null;
            }
        }

        
    }
}
