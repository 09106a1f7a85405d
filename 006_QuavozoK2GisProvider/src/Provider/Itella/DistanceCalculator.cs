namespace Quavozo.K2.GisProvider.Provider.Itella
{
    /// <summary>
    /// Distances between Finnish zip codes from Itella's zip code table, looked up on the K2
    /// server. No coordinates are needed; the time stays unknown.
    /// </summary>
    public class DistanceCalculator : IDistanceCalculator
    {
        public int OFF_Id { get; set; }
        public bool NeedsCoordinate { get { return false; } }

        public DistanceCalculator(int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
        }

        /// <summary>
        /// Null when the table holds no distance for the zip code pair.
        /// </summary>
        public ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            decimal? distance = new ServerProxy.Gis.Itella().DistanceBetween(OFF_Id, addressFrom.ZipCode, addressTo.ZipCode);
            if (!distance.HasValue)
            {
                return null;
            }
            return new CoordinatePair(addressFrom.Latitude, addressFrom.Longitude, addressTo.Latitude, addressTo.Longitude,
                                      new Distance(distance, null, 0, null, null), null);
        }
    }
}
