/*
 * Carries OFF_Id, TAR_Id and the TAR_Active flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
        public bool TAR_Active { get; set; }
    }
}
