/*
 * An enum naming no values, so only casts from int produce values.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum PTS_PriceTimeSummarising
    {
    }
}
