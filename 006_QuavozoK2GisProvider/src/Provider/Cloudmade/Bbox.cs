/*
 * Names the four bounding-box edges, in south, west, north, east order.
 */
namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    public enum Bbox { SouthernLatitude, WesternLongitude, NorthernLatitude, EasternLongitude }
}
