/*
 * Exposes a single read-only string Key for implementers to supply.
 */
namespace Quavozo.Utility
{
    public interface IKeyProvider
    {
        string Key { get; }
    }
}
