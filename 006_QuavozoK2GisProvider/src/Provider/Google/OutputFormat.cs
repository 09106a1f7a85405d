/*
 * Chooses between Json and Xml output; Json is the default value.
 */
namespace Quavozo.K2.GisProvider.Provider.Google
{
    public enum OutputFormat { Json, Xml }
}
