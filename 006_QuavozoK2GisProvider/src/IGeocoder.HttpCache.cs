/*
 * Adds to the IGeocoder interface a way to preload HTTP response data.
 */
using System.Collections.Generic;
using Quavozo.K2.GisProvider.Interfaces;
using Quavozo.Utility;

namespace Quavozo.K2.GisProvider
{
    public partial interface IGeocoder
    {
        void LoadHttpDataIntoCache(string urlToCache, string httpData);
    }
}
