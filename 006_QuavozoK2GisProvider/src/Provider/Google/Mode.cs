/*
 * Lists three travel modes; Driving has value zero, so it is the default.
 */
namespace Quavozo.K2.GisProvider.Provider.Google
{
    public enum Mode { Driving, Walking, Bicycling }
}
