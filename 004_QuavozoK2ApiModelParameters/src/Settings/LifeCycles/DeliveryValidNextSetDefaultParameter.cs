/*
 * Carries OFF_Id and DVN_Id, both plain integers that default to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
    }
}
