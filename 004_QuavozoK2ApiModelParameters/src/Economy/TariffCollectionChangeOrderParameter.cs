/*
 * Carries OFF_Id, TCO_Id and an Up flag that is false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffCollectionChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public bool Up { get; set; }
    }
}
