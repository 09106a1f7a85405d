/*
 * An empty enum: no named values, though any int still casts to it.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum PWD_PriceWeightDimension
    {
    }
}
