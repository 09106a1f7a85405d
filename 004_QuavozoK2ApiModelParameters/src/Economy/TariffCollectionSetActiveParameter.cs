/*
 * Carries OFF_Id, TCO_Id and the TCO_Active flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffCollectionSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public bool TCO_Active { get; set; }
    }
}
