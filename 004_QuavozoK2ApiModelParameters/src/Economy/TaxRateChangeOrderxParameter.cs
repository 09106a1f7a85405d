/*
 * Carries OFF_Id, MoveTAX_Id and TargetTAX_ID; C# names are case-sensitive, so Id and ID must be
 * spelled as shown.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateChangeOrderxParameter
    {
        public int OFF_Id { get; set; }
        public int MoveTAX_Id { get; set; }
        public int TargetTAX_ID { get; set; }
    }
}
