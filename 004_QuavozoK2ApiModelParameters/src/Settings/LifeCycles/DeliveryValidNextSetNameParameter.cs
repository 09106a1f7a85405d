/*
 * Carries OFF_Id, DVN_Id and a DVN_Name string that is null if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
        public string DVN_Name { get; set; }
    }
}
