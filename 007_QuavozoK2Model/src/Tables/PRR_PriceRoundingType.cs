/*
 * Names two rounding directions, up as 1 and down as 2, so 0 names neither.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum PRR_PriceRoundingType
    {
        IncrementalPriceUp = 1,
        IncrementalPriceDown,
    }
}
