/*
 * Declares an internal class PriceItem with no members.
 */
namespace Quavozo.K2.Model
{
    class PriceItem
    {
    }
}
