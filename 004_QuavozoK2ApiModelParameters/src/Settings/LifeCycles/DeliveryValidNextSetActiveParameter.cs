/*
 * Carries OFF_Id, DVN_Id and DVN_Active; an unset DVN_Active reads as false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
        public bool DVN_Active { get; set; }
    }
}
