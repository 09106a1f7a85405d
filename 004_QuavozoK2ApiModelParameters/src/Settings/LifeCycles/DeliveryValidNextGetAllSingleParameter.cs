/*
 * Carries OFF_Id and DVN_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
    }
}
