/*
 * Holds one route modifier, Shortest, which is also the default value.
 */
namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    public enum RouteTypeModifier { Shortest }
}
