/*
 * An enum with no members; any value must be cast from an int.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum RPC_ResourcePriceCopyMode
    {
    }
}
