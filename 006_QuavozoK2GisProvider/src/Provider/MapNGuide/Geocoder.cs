/*
 * Looks up addresses through the xLocate SOAP service and turns its hits into Address objects with
 * a coordinate and an accuracy level. Each lookup builds a new client with HTTPS transport and
 * basic credentials, then sends the address fields with a fixed set of search options and
 * caller-context properties. The hits are filtered: a street- or house-level hit must agree with
 * the requested postcode or city. If every such hit is rejected and nothing else survives, the
 * lookup is repeated without street and house number. Service errors are logged and yield an empty
 * list; reverse lookup always returns null.
 */
using Quavozo.K2.GisProvider.MapNGuide.XLocate;
using XLocate = Quavozo.K2.GisProvider.MapNGuide.XLocate;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace Quavozo.K2.GisProvider.Provider.MapNGuide
{
    public class Geocoder : IGeocoder
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Passed to Settings.XLocateUrl on every lookup to choose the endpoint URL, so a change
        /// takes effect on the next call.
        /// </summary>
        public bool UseHereMaps { get; set; }

        public Geocoder()
        {

        }

        public Geocoder(int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
        }

        public IAddress GetCoordinateFromAddress(IAddress adr)
        {
            // Yields null when no hit survives the filter, and also when the service call failed,
            // since that path returns an empty list.
            return this.GetSuggestionsFromAddress(adr).FirstOrDefault();
        }

        public List<Address> GetSuggestionsFromAddress(string str)
        {
            // The whole free-text string goes into the Street field and every other field is left
            // unset, so the hits are not checked against a postcode or city.
            IAddress adr = new Address();

            adr.Street = str;

            return GetSuggestionsFromAddress(adr);
        }

        private SearchOption buildSearchOption(SearchParameter argParameter, string argValue)
        {
            return new SearchOption { param = argParameter, value = argValue };
        }

        /// <summary>
        /// Every call opens its own client and binding, so nothing is shared between lookups except
        /// the two properties. The caller's adr may be modified before the method returns.
        /// </summary>
        public List<Address> GetSuggestionsFromAddress(IAddress adr)
        {
            // Recorded once and handed to ExecutedCommandInformation on both the success and the
            // failure path.
            int start = Environment.TickCount;

            BasicHttpBinding binding = new BasicHttpBinding()
            {
                Security = { Mode = BasicHttpSecurityMode.Transport }
            };

            // Replacing the Transport object sets basic authentication on top of the transport
            // security mode chosen above.
            binding.Security.Transport = new HttpTransportSecurity()
            {
                ClientCredentialType = HttpClientCredentialType.Basic
            };
            EndpointAddress endpoint = new EndpointAddress(new Uri(Settings.XLocateUrl(UseHereMaps)));

            XLocateWSClient serviceClient = new XLocateWSClient(binding, endpoint);
            // The shared Credentials values are sent as the basic-auth user name and password on
            // each request.
            serviceClient.ClientCredentials.UserName.UserName = Credentials.Username;
            serviceClient.ClientCredentials.UserName.Password = Credentials.Password;


            var geo = new CallerContextProperty()
            {
                key = "ResponseGeometry",
                value = "PLAIN"
            };
            var coord = new CallerContextProperty()
            {
                key = "CoordFormat",
                value = "OG_GEODECIMAL"
            };
            var profile = new CallerContextProperty()
            {
                key = "Profile",
                value = "default"
            };

            // Asks for plain geometry and geodecimal coordinates, which is why point.x and point.y
            // below can be cast straight to decimal.
            var cc = new CallerContext() { wrappedProperties = new CallerContextProperty[] { coord, profile, geo } };

            // Null fields of adr are passed through as they are; city2 is always sent as an empty
            // string.
            var a = new XLocate.Address()
            {
                country = adr.Country,
                state = adr.State,
                postCode = adr.ZipCode,
                city = adr.City,
                city2 = "",
                street = adr.Street,
                houseNumber = adr.StreetNo,
            };

            

            XLocate.SearchOption[] searchOption = null;

            // Fuzzy search is off and binary and phonetic search are on; MAX_RESULT limits the
            // reply to at most 20 hits before filtering.
            searchOption = new List<XLocate.SearchOption>()
            {                
                buildSearchOption(XLocate.SearchParameter.SEARCH_BINARY, "1"),
                buildSearchOption(XLocate.SearchParameter.SEARCH_PHONETIC, "1"),
                buildSearchOption(XLocate.SearchParameter.SEARCH_FUZZY, "0"),
                buildSearchOption(XLocate.SearchParameter.STREET_RETURNALLHNR, "0"),
                buildSearchOption(XLocate.SearchParameter.CITY_RETURNALLCITY2, "1"),
                buildSearchOption(XLocate.SearchParameter.MULTIWORDINDEX_ENABLE, "0"),
                buildSearchOption(XLocate.SearchParameter.POSTCODE_AGGREGATE, "1"),                
                buildSearchOption(XLocate.SearchParameter.INTERSECTIONS_ENABLE, "0"),
                buildSearchOption(XLocate.SearchParameter.ASTERISKMODE, "0"),                
                buildSearchOption(XLocate.SearchParameter.COUNTRY_CODETYPE, "0"),
                buildSearchOption(XLocate.SearchParameter.STREET_HNRPOSITION, "2"),       
                buildSearchOption(XLocate.SearchParameter.SWAPANDSPLITMODE, "1"),                
                buildSearchOption(XLocate.SearchParameter.HNR_OFFSET,""),
                buildSearchOption(XLocate.SearchParameter.RESULT_LANGUAGE, "DEF"),
                buildSearchOption(XLocate.SearchParameter.MAX_RESULT, "20")
            }
            .ToArray();

            // An empty array, so no extra result fields are requested.
            ResultField[] result = new ResultField[0];

            try
            {
                XLocate.AddressResponse resultOutput = serviceClient.findAddress(a, searchOption, null, result, cc);


                // Becomes true when at least one street- or house-level hit is rejected by the
                // postcode and city check.
                bool tryWithoutStreet = false;

                List<Address> Result = new List<Address>();
                foreach (var r in resultOutput.wrappedResultList)
                {
                    var aa = new Address();
                    // Accuracy comes from GetAccuracy; point.y is passed before point.x.
                    var c = new Coordinate(GetAccuracy(r.detailLevelDescription), (decimal)r.coordinates.point.y, (decimal)r.coordinates.point.x);
                    aa.FormattedAddress = "";
                    aa.Street = r.street;
                    aa.StreetNo = r.houseNumber;
                    aa.ZipCode = r.postCode;
                    aa.City = r.city;
                    aa.State = r.state;
                    aa.Country = r.country;
                    aa.Coordinate = c;

                    // Hits with a null accuracy (country, state, highway or unknown detail level)
                    // are dropped without setting tryWithoutStreet.
                    if (aa.Coordinate.Accuracy.HasValue)
                    {
                        if (aa.Coordinate.Accuracy == APA_AddressPositionAccuracy.Street || aa.Coordinate.Accuracy == APA_AddressPositionAccuracy.House)
                        {
                            // A street- or house-level hit is kept if the request names no
                            // postcode and no city, or if its postcode or its city equals the
                            // request, ignoring case and spaces: "12 345" matches "12345". A null
                            // ZipCode or City on either side counts as empty.
                            if ((string.IsNullOrEmpty(a.postCode) && string.IsNullOrEmpty(a.city)) || (aa.ZipCode ?? "").ToLower().Replace(" ", "") == (a.postCode ?? "").ToLower().Replace(" ", "") || (aa.City ?? "").ToLower().Replace(" ", "") == (a.city ?? "").ToLower().Replace(" ", ""))
                            {
                                Result.Add(aa);
                            }
                            else
                            {
                                tryWithoutStreet = true;
                            }

                        }
                        else
                        {
                            // City- and postcode-level hits are kept without any postcode or city
                            // check.
                            Result.Add(aa);
                        }
                    }

                }

                // Example: street "Main" with city "A", and the only hit is a street in city "B".
                // It is rejected, Result stays empty, and the lookup runs again with blank street
                // fields so that city- or postcode-level hits can match. If any hit was kept, no
                // retry happens.
                if (tryWithoutStreet && Result.Count == 0)
                {
                    // This changes the caller's object, so after the call its Street and StreetNo
                    // are empty.
                    adr.Street = "";
                    adr.StreetNo = "";
                    // The retried call records its own ExecutedCommandInformation; this outer call
                    // returns before recording one.
                    return GetSuggestionsFromAddress(adr);
                }





                // Logs the lookup with an empty error text, marking it as successful.
                Service.AddExecutedCommand(new ExecutedCommandInformation("GetSuggestionsFromAddress", start, ""));

                return Result;
            }
            catch (Exception exp)
            {
                Util.LogError(exp);
                Console.WriteLine("MapNGuide failed to find address!(GeoCoder)");
                Service.AddExecutedCommand(new ExecutedCommandInformation("GetSuggestionsFromAddress", start, exp.ToString()));

                return new List<Address>();
            }
        }



        /// <summary>
        /// Both values must be present; either one missing raises ArgumentException.
        /// </summary>
        public IAddress GetAddressFromCoordinate(ICoordinate coord)
        {
            if (!coord.Latitude.HasValue || !coord.Longitude.HasValue)
            {
                throw new ArgumentException("Latitude or longitude is null");
            }
            else
            {
                return GetAddressFromCoordinate(coord.Latitude.Value, coord.Longitude.Value);
            }
        }

        public IAddress GetAddressFromCoordinate(decimal latitude, decimal longitude)
        {
            // Returns null for every coordinate, so the ICoordinate overload also yields null once
            // both values are set.
            return null;
        }

        /// <summary>
        /// Replies of this service are not read from an HTTP data cache, so nothing is stored.
        /// </summary>
        public void LoadHttpDataIntoCache(string urlToCache, string httpData)
        {
        }

        /// <summary>
        /// Maps the service's detail level onto the model's accuracy scale. For example,
        /// HNRINTERPOLATED becomes House and EXTPOSTCODE becomes ZipCode. Country, state, highway
        /// and any other level map to null, which makes GetSuggestionsFromAddress discard the hit.
        /// </summary>
        private APA_AddressPositionAccuracy? GetAccuracy(DetailLevelDescription entityType)
        {
            switch (entityType)
            {
                case DetailLevelDescription.COUNTRY:
                case DetailLevelDescription.STATE:                

                    return null;
                    

                case DetailLevelDescription.CITY:
                case DetailLevelDescription.CITY2:

                    return APA_AddressPositionAccuracy.City;

                case DetailLevelDescription.EXTPOSTCODE:
                case DetailLevelDescription.POSTCODE:
                    return APA_AddressPositionAccuracy.ZipCode;


                case DetailLevelDescription.STREET:
                case DetailLevelDescription.HNRLINK:
                case DetailLevelDescription.INTERSECTION:
                    return APA_AddressPositionAccuracy.Street;
                case DetailLevelDescription.HNRSECTION:
                case DetailLevelDescription.HNRINTERPOLATED:
                case DetailLevelDescription.HNREXACT:
                    return APA_AddressPositionAccuracy.House;
                case DetailLevelDescription.HIGHWAYSECTION:
                case DetailLevelDescription.HIGHWAYREFERENCE:

                    return null;

                default:
                    return null;

            }
        }
    }
}
