/*
 * Chooses distance units; Km has value zero, so it is the default.
 */
namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    public enum Units { Km, Miles }
}
