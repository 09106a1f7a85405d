/*
 * Holds four static provider names, for routing, geocoding, optimization and distance, and reads
 * them from Quavozo.K2.GisProvider.Settings.xml in the application base directory. Each name is
 * the name attribute of the routing, geocoding, optimization or distance element under quavozo, k2
 * and gisprovider.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace Quavozo.K2.GisProvider
{
    public static class Settings
    {
        public static string RouteProvider { get; set; }
        public static string GeocodeProvider { get; set; }
        public static string OptimizationProvider { get; set; }
        public static string DistanceProvider { get; set; }
        
        /// <summary>
        /// The body is empty, so calling Load leaves all four properties as they are.
        /// </summary>
        public static void Load()
        {
        }

        private static void ParseXMLSettings()
        {
            try
            {
                // The path is built from AppDomain.CurrentDomain.BaseDirectory, not the working
                // directory; a missing or malformed file makes XDocument.Load throw, and the catch
                // below rethrows it unchanged.
                var xml = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quavozo.K2.GisProvider.Settings.xml"));
                // Missing quavozo, k2 or gisprovider elements cause a NullReferenceException. The
                // four child elements are optional, and a missing one leaves its property
                // unchanged.
                var root = xml.Element(XName.Get("quavozo")).Element(XName.Get("k2")).Element(XName.Get("gisprovider"));
                XElement element = root.Element(XName.Get("routing"));

                if (element != null)
                {
                    RouteProvider = GetValue(element.Attribute(XName.Get("name")));
                }

                element = root.Element(XName.Get("geocoding"));

                if (element != null)
                {
                    GeocodeProvider = GetValue(element.Attribute(XName.Get("name")));
                }

                element = root.Element(XName.Get("optimization"));
                if (element != null)
                {
                    OptimizationProvider = GetValue(element.Attribute(XName.Get("name")));
                }

                element = root.Element(XName.Get("distance"));
                if (element != null)
                {
                    DistanceProvider = GetValue(element.Attribute(XName.Get("name")));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        private static string GetValue(XAttribute xAttribute)
        {
            // When an element is present but has no name attribute, its property is set to an
            // empty string rather than being left unchanged; for example, a routing element with
            // no name makes RouteProvider empty.
            return xAttribute != null ? xAttribute.Value : string.Empty;
        }
    }
}
