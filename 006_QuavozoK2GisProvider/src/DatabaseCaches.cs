/*
 * Two database-backed caches, one mapping a coordinate pair to its driving distance and one
 * mapping an address to a coordinate, both handing storage to a Cache object. Every lookup, save
 * and clear is scoped by OFF_Id and the provider id, so entries of different providers stay apart.
 * When the provider is NoDataFromProvider, each method returns at once: Get gives null, and Put
 * and Clear do nothing. Get turns the first row of the first table into the result through an
 * explicit conversion, and Put stores only when the needed data is present.
 */
using Quavozo.K2.GisProvider.Interfaces;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.ServerProxy.Gis;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.GisProvider
{
    public class CoordinatePairToDistanceCache : IDatabaseCache<ICoordinatePair, ICoordinatePair>
    {
        private int _OFF_Id;
        public int OFF_Id {
            get { return _OFF_Id; }
            set { _OFF_Id = value; }
        }
        private GIP_GISProvider _GIP_Id;
        public GIP_GISProvider GIP_Id {
            get { return _GIP_Id; }
            set { _GIP_Id = value; }
        }

        /// <summary>
        /// Each cache instance creates its own Cache object for the database calls.
        /// </summary>
        private Cache _cache = new Cache();

        public CoordinatePairToDistanceCache(int OFF_Id, GIP_GISProvider GIP_Id)
        {

            this.OFF_Id = OFF_Id;
            _GIP_Id = GIP_Id;
        }

        public ICoordinatePair Get(ICoordinatePair key)
        {
            ICoordinatePair pair = null;
            if (_GIP_Id == GIP_GISProvider.NoDataFromProvider)
                return pair;

            // The row is looked up by OFF_Id, the pair's Id, the provider and all four
            // coordinates, each converted to decimal for the query.
            DataSet ds = _cache.GetDistanceForCoordinatePair(_OFF_Id, key.Id,
                (int)_GIP_Id, (decimal)key.LatitudeFrom, (decimal)key.LongitudeFrom,
                (decimal)key.LatitudeTo, (decimal)key.LongitudeTo);

            if (!Util.DataSetEmpty(ds))
            {
                // Only the first row is used when several match.
                pair = (CoordinatePair)ds.Tables[0].Rows[0];
            }
            return pair;
        }
        public void Put(ICoordinatePair key, ICoordinatePair value)
        {
            if (_GIP_Id == GIP_GISProvider.NoDataFromProvider)
                return;
            // A pair without a Distance or without a Total is skipped; everything saved is read
            // from key.
            if (key.Distance == null || !key.Distance.Total.HasValue)
                return;

            IToll toll = null;
            if (key.Distance != null && key.Distance.TollDistances != null)
                key.Distance.TollDistances.TryGetValue("Germany", out toll);

            _cache.SaveDistanceForCoordinatePair(OFF_Id, key.Id, (int)_GIP_Id,
                (decimal)key.LatitudeFrom, (decimal)key.LongitudeFrom,
                (decimal)key.LatitudeTo, (decimal)key.LongitudeTo,
                (decimal)key.Distance.Total, 
                toll != null ? toll.Distance : 0,
                key.Time);
        }

        public void Clear()
        {
            if (_GIP_Id == GIP_GISProvider.NoDataFromProvider)
                return;
            // Only OFF_Id and the provider are passed, so the clear is not limited to any one
            // pair.
            _cache.ClearDistancesForCoordinatePairs(OFF_Id, (int)_GIP_Id);
        }
    }
    public class AddressToCoordinateDatabaseCache : IDatabaseCache<IAddress, ICoordinate>
    {
        private int _OFF_Id;
        public int OFF_Id
        {
            get { return _OFF_Id; }
            set { _OFF_Id = value; }
        }
        private GIP_GISProvider _GIP_Id;
        public GIP_GISProvider GIP_Id
        {
            get { return _GIP_Id; }
            set { _GIP_Id = value; }
        }

        private Cache _cache = new Cache();

        public AddressToCoordinateDatabaseCache(int OFF_Id, GIP_GISProvider GIP_Id)
        {

            _OFF_Id = OFF_Id;
            _GIP_Id = GIP_Id;
        }

        /// <summary>
        /// Compares addresses and returns a coordinate
        /// 
        /// - Always use address as KEY
        /// </summary>
        /// <param name="key">Address object</param>
        /// <returns>ICoordinate coordinates of address</returns>
        public ICoordinate Get(IAddress key)
        {
            ICoordinate coord = null;
            if (_GIP_Id == GIP_GISProvider.NoDataFromProvider)
                return coord; 

            // The address is matched on street, number, zip code, city, state and country,
            // together with OFF_Id and provider.
            DataSet ds = _cache.GetCoordinateForAddress(_OFF_Id, (int)_GIP_Id,
                key.Street, key.StreetNo, key.ZipCode, key.City, key.State, key.Country);
            if (!Util.DataSetEmpty(ds))
            {
                coord = (Coordinate)ds.Tables[0].Rows[0];
            }
            return coord;
        }

        /// <summary>
        /// Saves a previously identified coordinate and address object pair to the db
        /// </summary>
        /// <param name="key">Address object</param>
        /// <param name="value">Coordinate object</param>
        public void Put(IAddress key, ICoordinate value)
        {
            // A coordinate with no Accuracy is not saved, because the accuracy is stored as an int
            // in the row.
            if (!value.Accuracy.HasValue)
                return;

            if (_GIP_Id == GIP_GISProvider.NoDataFromProvider)
                return;

            _cache.SaveCoordinateForAddress(_OFF_Id, (int)_GIP_Id, (int)value.Accuracy,
                key.Street, key.StreetNo, key.ZipCode, key.City, key.State, key.Country,
                (decimal)value.Latitude, (decimal)value.Longitude);
        }

        public void Clear()
        {
            if (_GIP_Id == GIP_GISProvider.NoDataFromProvider)
                return;
            // As in the distance cache, clearing is scoped by OFF_Id and provider alone.
            _cache.ClearCoordinatesForAddresses(OFF_Id, (int)_GIP_Id);
        }
    }
}
