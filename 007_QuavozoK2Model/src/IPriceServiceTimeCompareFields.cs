namespace Quavozo.K2.Model
{
    /// <summary>
    /// Marks a service time rule. No caller reads members through it.
    /// </summary>
    public interface IPriceServiceTimeCompareFields
    {
    }
}
