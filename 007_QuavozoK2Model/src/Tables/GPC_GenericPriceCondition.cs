/*
 * PriceDistributionUnit is 1 and PriceBasisUnit is 2; 0 matches no member.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum GPC_GenericPriceCondition
    {
        PriceDistributionUnit = 1,
        PriceBasisUnit,
    }
}
