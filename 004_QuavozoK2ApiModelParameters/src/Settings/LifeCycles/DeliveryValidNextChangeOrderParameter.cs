/*
 * Carries OFF_Id, DVN_Id and an up flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
        public bool up { get; set; }
    }
}
