/*
 * Carries OFF_Id and DVN_Id, the same shape as the check-delete parameter.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
    }
}
