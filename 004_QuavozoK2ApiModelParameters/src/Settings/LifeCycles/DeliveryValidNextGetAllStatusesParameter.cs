/*
 * Carries only OFF_Id, an int that is zero unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextGetAllStatusesParameter
    {
        public int OFF_Id { get; set; }
    }
}
