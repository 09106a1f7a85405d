using System;
using System.Collections.Generic;

namespace Quavozo.K2.GisProvider
{
    /// <summary>
    /// Simple generic cache wrapper implementation of IDictionary interface.
    /// 
    /// Dictionary.Add emits exceptions when an existing element is added, this class does not.
    /// It is possible to change this behaviour by modifying the methods in this class.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    [Serializable]
    public class Cache<TKey, TValue>
    {

        /// <summary>
        /// The database cache is not serialized with this object, so after deserialization it is
        /// null and the cache only works locally.
        /// </summary>
        [NonSerialized]
        private IDatabaseCache<TKey, TValue> _databaseCache;

        /// <summary>
        ///     Bad hack, should only be used for the cache dump.
        /// </summary>
        public IDatabaseCache<TKey, TValue> DatabaseCache
        {
            get { return _databaseCache; }
            set { _databaseCache = value; }
        }

        private readonly Dictionary<TKey, TValue> _cache;

        /// <summary>
        ///     Bad hack, should only be used for the cache dump.
        /// </summary>
        public Dictionary<TKey, TValue> InternalDictionary
        {
            get { return _cache; }
        }

        /// <summary>
        /// Constructs the base dictionary using an equality comparer.
        /// </summary>
        public Cache(IEqualityComparer<TKey> equalityComparer)
            : this(null, equalityComparer)
        {
            
        }

        /// <summary>
        /// Constructs the base dictionary using an equality comparer.
        /// </summary>
        public Cache(IDatabaseCache<TKey, TValue> databaseCache, IEqualityComparer<TKey> equalityComparer)
        {
            _cache = new Dictionary<TKey, TValue>(equalityComparer);
            _databaseCache = databaseCache;
        }

        /// <summary>
        /// Find key and return TRUE if key was found 
        /// else return FALSE
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private bool Find(TKey t)
        {
            // A null key is rejected here, before ContainsKey, because Dictionary throws on a null
            // key.
            if (t == null)
            {
                return false;
            }

            bool exists = _cache.ContainsKey(t);

            // The database is read only on a local miss. A hit is copied into the dictionary, so
            // later lookups for that key never reach the database.
            if (!exists && _databaseCache != null)
            {

                // Try to find the key in the database.
                // If it exists, copy value into local cache.
                TValue value = _databaseCache.Get(t);

                // A null value from the database counts as not found, so a null value is never
                // cached locally.
                if (value != null)
                {
                    exists = true;
                    _cache[t] = value; // force a local cach update.
                }
            }

            // Return result
            return exists;
        }


        /// <summary>
        /// Check if key exists, 
        /// Returns FALSE if key didn't exist before, 
        /// Returns TRUE otherwise.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool Contains(TKey t)
        {
            return Find(t);
        }

        /// <summary>
        /// Get member using key.
        /// Usage:
        /// 
        /// int fs = '012345';
        /// int route = '012355';
        /// 
        /// CacheRecord exists = Cache.Get(Key(FS, Route));
        /// 
        /// Sheme for route: routecalculator/start/end/waypoints/startTime/endTime
        ///     
        /// Route | Returned Cache Entry 
        /// 
        /// null  |  Input key problem, null returned
        ///  1    |  DB cache is disabled, returns null if record doesn't exists.
        ///  2    |  DB cache is enabled but Record doesn't exists, sets record to null and returns null
        ///  3    |  Record exists, returns CacheEntry
        ///  
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public TValue Get(TKey t)
        {
            // Find is called only so that a database hit gets copied into the dictionary. Its
            // result is ignored, and TryGetValue then reads from the dictionary alone.
            Find(t);

            TValue value;
            _cache.TryGetValue(t, out value);
            return value;
        }

        /// <summary>
        /// Add member to dictionary and return TRUE. 
        /// </summary>
        /// <returns>False on failure, otherwise true</returns>
        public bool Add(TKey t, TValue v)
        {
            // Null keys and values are refused, so neither store ever holds null. An existing key
            // is overwritten without an exception.
            if (t == null || v == null)
            {
                return false;
            }

            // The database is written before the dictionary. If Put throws, the local entry is
            // left as it was.
            if (_databaseCache != null)
            {
                _databaseCache.Put(t, v);
            }

            _cache[t] = v;
            return true;
        }

        /// <summary>
        /// Clean the whole cache
        /// use with care!
        /// </summary>
        public void Clear()
        {
            // This empties both the dictionary and the database cache, so no entry survives.
            _cache.Clear();

            if (_databaseCache != null)
            {
                _databaseCache.Clear();
            }
        }
    }
}
