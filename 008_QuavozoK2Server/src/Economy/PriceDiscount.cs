/*
 * Declares an internal class with no members in the economy namespace.
 */
namespace Quavozo.K2.Server.Economy
{
    internal class PriceDiscount
    {
    }
}
