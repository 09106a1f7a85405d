/*
 * Holds one language choice, En, which is also the enum's default value.
 */
namespace Quavozo.K2.GisProvider.Provider.Cloudmade
{
    public enum Language { En }
}
