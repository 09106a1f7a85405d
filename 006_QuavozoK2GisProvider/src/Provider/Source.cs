/*
 * Tells Local from Remote; Local has value zero, so it is the default.
 */
namespace Quavozo.K2.GisProvider.Provider
{
    public enum Source { Local, Remote }
}
