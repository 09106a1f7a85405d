/*
 * Carries a single int, OFF_Id, which reads 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffCollectionGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
