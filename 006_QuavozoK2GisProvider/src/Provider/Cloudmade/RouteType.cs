/*
 * Lists Car, Foot and Bicycle, separate from the StopOpt RouteType enum.
 */
namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    public enum RouteType { Car, Foot, Bicycle }
}
