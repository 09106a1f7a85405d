namespace Quavozo.K2.GisProvider.Provider.Vv
{
    /// <summary>
    /// Road distances between places as the Swedish road authority tables give them, looked up on
    /// the K2 server by city and zip code. No coordinates are needed; the time stays unknown.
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
        /// Null when the tables hold no distance for the pair.
        /// </summary>
        public ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters)
        {
            decimal? distance = new ServerProxy.Gis.Vv().DistanceBetween(OFF_Id, addressFrom.City, addressTo.City, addressFrom.ZipCode, addressTo.ZipCode);
            if (!distance.HasValue)
            {
                return null;
            }
            return new CoordinatePair(addressFrom.Latitude, addressFrom.Longitude, addressTo.Latitude, addressTo.Longitude,
                                      new Distance(distance, null, 0, null, null), null);
        }
    }
}
