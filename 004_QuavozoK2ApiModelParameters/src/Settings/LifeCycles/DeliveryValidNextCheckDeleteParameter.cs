/*
 * Carries OFF_Id and DVN_Id, both zero when left unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
    }
}
