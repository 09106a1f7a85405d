/*
 * Lists four output formats; Js comes first, so it is the default value.
 */
namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    public enum OutputFormat { Js, GeoJs, Gpx, Html }
}
