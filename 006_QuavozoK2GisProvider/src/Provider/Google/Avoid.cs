/*
 * Names two road features, Tolls and Highways, that a route may avoid.
 */
namespace Quavozo.K2.GisProvider.Provider.Google
{
    public enum Avoid { Tolls, Highways }
}
