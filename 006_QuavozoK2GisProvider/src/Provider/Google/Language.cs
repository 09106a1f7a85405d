/*
 * Lists three languages, En, Fi and Sv; En is the default value.
 */
namespace Quavozo.K2.GisProvider.Provider.Google
{
    public enum Language { En, Fi, Sv }
}
