/*
 * Memoizes address zone lookups by office, country, zip code and city in a concurrent dictionary,
 * and loads from the server proxy on a miss. Entries stay until ClearCache empties the whole
 * dictionary.
 */
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.ServerProxy;

using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// AddressZoneCache
    /// </summary>
    public class AddressZoneCache
    {
        /// <summary>
        /// Values are the same list instances that are handed to callers, so every caller of a key
        /// shares one list.
        /// </summary>
        private ConcurrentDictionary<string, List<AddressZone>> _cache = new ConcurrentDictionary<string, List<AddressZone>>();

        /// <summary>
        /// ClearCache
        /// </summary>
        public void ClearCache()
        {
            _cache.Clear();
        }

        /// <summary>
        /// GetAddressZones
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="COU_Id"></param>
        /// <param name="zipCode"></param>
        /// <param name="city"></param>
        /// <returns></returns>
        public List<AddressZone> GetAddressZones(int OFF_Id, int COU_Id, string zipCode, string city)
        {
            // The parts are joined with hyphens: office 3, country 46, zip "11122" and city "Town"
            // give "3-46-11122-Town"; a null zip or city joins as empty text.
            string key = OFF_Id + "-" + COU_Id + "-" + zipCode + "-" + city;

            List<AddressZone> list;
            // Two threads that miss at the same time may both load; TryAdd keeps the first list,
            // and the other thread returns its own uncached copy.
            if (!_cache.TryGetValue(key, out list))
            {
                 list = LoadAddressZones(OFF_Id, COU_Id, zipCode, city);
                _cache.TryAdd(key, list);
            }

            return list;
        }

        /// <summary>
        /// LoadAddressZones
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="COU_Id"></param>
        /// <param name="zipCode"></param>
        /// <param name="city"></param>
        /// <returns></returns>
        private List<AddressZone> LoadAddressZones(int OFF_Id, int COU_Id, string zipCode, string city)
        {
            Quavozo.K2.ServerProxy.Cache cache = new Quavozo.K2.ServerProxy.Cache();
            DataSet ds = cache.GetZonesForAddress(OFF_Id, COU_Id, zipCode, city);

            List<AddressZone> list = new List<AddressZone>();
            // Only the first table of the DataSet is read, and each row becomes one AddressZone
            // through Load.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                AddressZone e = new AddressZone();
                e.Load(row);
                list.Add(e);
            }
            return list;
        }
    }
}
