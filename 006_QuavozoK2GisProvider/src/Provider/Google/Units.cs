/*
 * Chooses Metric or Imperial units; Metric has value zero, so it is the default.
 */
namespace Quavozo.K2.GisProvider.Provider.Google
{
    public enum Units { Metric, Imperial }
}
