using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.SelectableItems;

namespace Quavozo.K2.Common
{
    /// <summary>
    /// An office's own routing attributes (those tied to no service, vehicle, employee or vehicle
    /// type) by key, read once per office from the cached routing attributes. Keys are compared
    /// without case.
    /// </summary>
    public static class RoutingAttributesCache
    {
        private static readonly ConcurrentDictionary<int, Dictionary<string, string>> _offices = new ConcurrentDictionary<int, Dictionary<string, string>>();

        /// <summary>
        /// Null when the office has no such attribute.
        /// </summary>
        public static string GetOfficeAttribute(int OFF_Id, string key)
        {
            Dictionary<string, string> attributes = _offices.GetOrAdd(OFF_Id, LoadOffice);
            string value;
            return attributes.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// The office's attributes are read again from the server on next use.
        /// </summary>
        public static void ClearCache(int OFF_Id)
        {
            Dictionary<string, string> removed;
            _offices.TryRemove(OFF_Id, out removed);
            Cache.RoutingAttributes.ForgetCache(OFF_Id);
        }

        private static Dictionary<string, string> LoadOffice(int OFF_Id)
        {
            Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<RoutingAttribute> all = Cache.RoutingAttributes.GetAll(OFF_Id);
            if (all == null)
            {
                return attributes;
            }
            foreach (RoutingAttribute itm in all)
            {
                Model.Cache.RoutingAttribute m = itm.Model;
                if (m.RAT_Key != null && m.RAT_PST_Id == null && m.RAT_PVT_Id == null && m.RAT_VHC_Id == null && m.RAT_EMP_Id == null && m.RAT_VHT_Id == null)
                {
                    attributes[m.RAT_Key] = m.RAT_Value;
                }
            }
            return attributes;
        }
    }
}
