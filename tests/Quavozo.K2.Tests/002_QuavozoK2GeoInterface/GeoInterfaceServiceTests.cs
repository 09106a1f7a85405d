using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quavozo.K2.GisProvider;
using Quavozo.K2.Model.Tables;
using Xunit;
using GeoService = Quavozo.K2.GeoInterface.Service;
using Stand = GisServices.GisServices;

namespace Quavozo.K2.Tests.QuavozoK2GeoInterface
{
    /// <summary>
    /// Starts the GIS stand-ins on localhost:47080, where the providers' URL settings point.
    /// </summary>
    public class GisStandIns : IDisposable
    {
        /// <summary>
        /// The port must match the providers' URL settings and the endpoint address written in the
        /// Bing test; xUnit makes one fixture per test class, so all tests share this instance and
        /// its request log.
        /// </summary>
        public Stand Services { get; } = new Stand(47080);

        public void Dispose()
        {
            Services.Dispose();
        }
    }

    public class GeoInterfaceServiceTests : IClassFixture<GisStandIns>
    {
        private readonly Stand _services;

        public GeoInterfaceServiceTests(GisStandIns standIns)
        {
            _services = standIns.Services;
        }

        /// <summary>The office of the README example: Google for maps, geocoding and distances, OnTerra for optimisation.</summary>
        private static GeoService Office(GIP_GISProvider geocoding = GIP_GISProvider.Google)
        {
            return new GeoService(1, GIP_GISProvider.Google, geocoding, GIP_GISProvider.Google, GIP_GISProvider.OnTerra, (GIP_GISProvider)0);
        }

        /// <summary>
        /// Counts every logged request whose text contains path, read under a lock on the log; the
        /// total keeps growing across tests, so callers compare it with a count taken before their
        /// calls.
        /// </summary>
        private int Served(string path)
        {
            lock (_services.Requests) return _services.Requests.Count(r => r.Contains(path));
        }

        /// <summary>
        /// Accepts up to 0.01 either way, e.g. 100.0 expected passes 99.99 to 100.01; a null actual
        /// fails by throwing on Value rather than on the range check.
        /// </summary>
        private static void Near(double expected, decimal? actual)
        {
            Assert.InRange((double)actual.Value, expected - 0.01, expected + 0.01);
        }

        [Fact]
        public void GeocodesAnAddress()
        {
            ICoordinate c = Office().GetCoordinateFromAddress(new Address { Street = "Drottninggatan", StreetNo = "5", ZipCode = "111 51", City = "Stockholm", Country = "Sweden" });

            double[] place = Stand.Place("Drottninggatan 5, 11151 Stockholm, Sweden");
            Assert.Equal((decimal)place[0], c.Latitude);
            Assert.Equal((decimal)place[1], c.Longitude);
            Assert.Equal(APA_AddressPositionAccuracy.HouseNumber, c.Accuracy);
        }

        [Fact]
        public void FindsTheAddressOfACoordinate()
        {
            IAddress a = Office().GetAddressFromCoordinate(new Coordinate(59.3293m, 18.0686m));

            Assert.Equal("Parallel 59.3293", a.Street);
            Assert.Equal("Grid 18", a.City);
        }

        [Fact]
        public void DistanceBetweenTwoAddresses()
        {
            Address from = new Address { Street = "Storgatan", StreetNo = "1", City = "Umeå" };
            Address to = new Address { Street = "Kungsgatan", StreetNo = "2", City = "Uppsala" };

            var distance = Office().GetDistanceBetween(from, to, new RoutingParameters());

            double km = Stand.Km(Stand.Place("Storgatan 1, Umeå"), Stand.Place("Kungsgatan 2, Uppsala"));
            Near(km, distance.Total);
            Assert.Equal(Stand.Seconds(km) / 60, distance.Time);
        }

        [Fact]
        public void RouteWithWaypointsVisitsTheNearestFirst()
        {
            // All four points lie on latitude 59, so nearness to the start follows longitude: near
            // (18.1) comes before far (18.2), although far is passed first.
            Address start = new Address { Coordinate = new Coordinate(59.0m, 18.0m) };
            Address end = new Address { Coordinate = new Coordinate(59.0m, 18.3m) };
            Address far = new Address { Coordinate = new Coordinate(59.0m, 18.2m) };
            Address near = new Address { Coordinate = new Coordinate(59.0m, 18.1m) };

            var route = Office().CalculateRoute(start, end, new List<IAddress> { far, near }, new RoutingParameters());

            Assert.Equal(new[] { 18.1m, 18.2m }, route.Waypoints.Select(w => w.Longitude.Value));
            // The expected total is the straight start-to-end distance, since both waypoints lie
            // between start and end on the same latitude.
            Near(Stand.Km(new[] { 59.0, 18.0 }, new[] { 59.0, 18.3 }), route.Distance);
        }

        [Fact]
        public void TourOptimisationPicksUpBeforeDelivering()
        {
            Func<int, double, double, ShipmentCoordinates> shipment = (id, fromLng, toLng) => new ShipmentCoordinates
            {
                Id = id,
                From = new ShipmentCoordinate { Latitude = 59m, Longitude = (decimal)fromLng },
                To = new ShipmentCoordinate { Latitude = 59m, Longitude = (decimal)toLng }
            };
            // Nearest-first alone would deliver shipment 1 first (18.05), before its pick-up (18.4).
            var shipments = new List<ShipmentCoordinates> { shipment(1, 18.4, 18.05), shipment(2, 18.1, 18.2) };

            var result = Office().OptimizeShipments(shipments, Tuple.Create(59.0, 18.0));

            // SortOrder values are read as shipment 1 from, shipment 1 to, shipment 2 from,
            // shipment 2 to; each pick-up must get a lower number than its own delivery (1 before
            // 4, 2 before 3).
            Assert.Equal(new[] { 1, 4, 2, 3 }, result.SelectMany(s => new[] { s.From.SortOrder, s.To.SortOrder }));
        }

        [Fact]
        public void GeocodingIsCachedUnderTheAskedAndTheFoundAddress()
        {
            // One service instance for all three lookups, so the second lookup of number 7 is
            // answered from its cache; number 9 is a new address and is requested, giving two
            // requests for three calls.
            GeoService geo = Office();
            int before = Served("/geocode/");

            geo.GetCoordinateFromAddress(new Address { Street = "Lilla Nygatan", StreetNo = "7", City = "Stockholm" });
            geo.GetCoordinateFromAddress(new Address { Street = "Lilla Nygatan", StreetNo = "7", City = "Stockholm" });
            geo.GetCoordinateFromAddress(new Address { Street = "Lilla Nygatan", StreetNo = "9", City = "Stockholm" });

            Assert.Equal(before + 2, Served("/geocode/"));
        }

        [Fact]
        public void AnAddressWithoutStreetNumberZipOrCityIsNotGeocoded()
        {
            // An address with only a country must give null and send no request.
            int before = Served("/geocode/");

            Assert.Null(Office().GetCoordinateFromAddress(new Address { Country = "Sweden" }));
            Assert.Equal(before, Served("/geocode/"));
        }

        [Fact]
        public void DistancesAreCachedUnlessWayPointsAreAsked()
        {
            GeoService geo = Office();
            // Factories give new Address objects on each call, so a cache hit can't come from
            // reusing the same object.
            Func<Address> from = () => new Address { City = "Gävle", Coordinate = new Coordinate(60.67m, 17.14m) };
            Func<Address> to = () => new Address { City = "Falun", Coordinate = new Coordinate(60.6m, 15.63m) };
            int before = Served("/directions/");

            // The first call is requested and the second is cached; the third asks for way points
            // and is requested again, so the count grows by two.
            geo.GetDistanceBetween(from(), to(), null);
            geo.GetDistanceBetween(from(), to(), null);
            var withPath = geo.GetDistanceBetween(from(), to(), new RoutingParameters { IncludeWayPointsInResult = true });

            Assert.Equal(before + 2, Served("/directions/"));
            Assert.Equal(2, withPath.WayPoints.Count);
        }

        [Fact]
        public void ProviderIsChosenByName()
        {
            // The OpenStreetMap geocoder is served on its own path, so a rise in this count shows
            // which provider was used.
            int before = Served("/geocoding/v2/find.");

            ICoordinate c = Office(GIP_GISProvider.OpenStreetMap).GetCoordinateFromAddress(new Address { Street = "Hamngatan", City = "Luleå" });

            Assert.Equal(before + 1, Served("/geocoding/v2/find."));
            Assert.Equal((decimal)Stand.Place("Hamngatan, Luleå")[0], c.Latitude);
            // With every provider set to 0, geocoding gives null instead of a request or an
            // exception.
            Assert.Null(new GeoService(1, 0, 0, 0, 0, 0).GetCoordinateFromAddress(new Address { City = "Luleå" }));
        }

        [Fact]
        public void RouteLogixRunsItsProgram()
        {
            GeoService.InitializeRouteLogixSettings(Path.GetDirectoryName(typeof(RouteLogix.Program).Assembly.Location), "RouteLogix.exe", "{0} {1} {2}",
                                                    "coordinates.txt", "route-input.txt", "truck", "nordic");
            GeoService geo = new GeoService(1, GIP_GISProvider.RouteLogix, 0, GIP_GISProvider.RouteLogix, 0, 0);

            var distance = geo.GetDistanceBetween(new Address { City = "Kiruna", Coordinate = new Coordinate(67.85m, 20.22m) },
                                                  new Address { City = "Gällivare", Coordinate = new Coordinate(67.13m, 20.66m) }, null);

            Near(Stand.Km(new[] { 67.85, 20.22 }, new[] { 67.13, 20.66 }), distance.Total);
        }

        [Fact]
        public void AddressesWithoutCoordinatesGiveNoDistanceOrRouteInsteadOfFailing()
        {
            // Distances from the K2 web service need no coordinates, so nothing is geocoded.
            GeoService geo = new GeoService(1, GIP_GISProvider.Google, GIP_GISProvider.Google, GIP_GISProvider.K2_WEB_SERVICE, 0, 0);
            // The count is read after both calls, so neither the web-service distance nor the
            // route with a start lacking coordinates sent a geocoding request.
            int before = Served("/geocode/");

            var distance = geo.GetDistanceBetween(new Address { City = "Gävle" }, new Address { City = "Falun" }, null);
            // The start has only a city, so the route must come back null instead of failing.
            var route = Office().CalculateRoute(new Address { City = "Gävle" }, new Address { Coordinate = new Coordinate(60.6m, 15.63m) },
                                                new List<IAddress>(), new RoutingParameters());

            Assert.Null(distance.Total);
            Assert.Equal(before, Served("/geocode/"));
            Assert.Null(route);
        }

        [Fact]
        public void BingGeocodesAHouseNumberWithALetter()
        {
            // The Bing clients read their endpoints from the host's configuration, so they run in a domain that has one.
            string config = Path.Combine(Path.GetTempPath(), "bing-" + Guid.NewGuid() + ".config");
            File.WriteAllText(config, "<configuration><system.serviceModel><client><endpoint name=\"BasicHttpBinding_IGeocodeService\" "
                                      + "address=\"http://localhost:47080/GeocodeService.svc\" binding=\"basicHttpBinding\" "
                                      + "contract=\"Bing.GeocodeService.IGeocodeService\"/></client></system.serviceModel></configuration>");
            AppDomain host = AppDomain.CreateDomain("Bing host", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            });
            try
            {
                // The callback runs inside the other domain, so its result comes back only through
                // SetData and GetData on that domain.
                host.DoCallBack(SuggestWithBing);

                // The expected text is one suggestion in Address's string form: number 12 without
                // the letter, and empty parts between the commas.
                Assert.Equal("Storgatan 12, , Umeå, , ", host.GetData("found"));
            }
            finally
            {
                // The domain is unloaded before the configuration file is deleted, and both happen
                // even when the assertion fails.
                AppDomain.Unload(host);
                File.Delete(config);
            }
        }

        private static void SuggestWithBing()
        {
            // A service made here belongs to the Bing host domain and reads that domain's
            // configuration.
            GeoService geo = new GeoService(1, GIP_GISProvider.Bing, GIP_GISProvider.Bing, 0, 0, 0);
            List<Address> found = geo.GetSuggestionsFromAddress(new Address { Street = "Storgatan", StreetNo = "12A", City = "Umeå" });
            // Joined as objects, as a log line or a list box shows them.
            AppDomain.CurrentDomain.SetData("found", string.Join(" | ", found));
        }
    }
}
