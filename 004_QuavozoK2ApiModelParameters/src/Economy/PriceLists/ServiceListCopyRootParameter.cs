/*
 * Carries OFF_ID, spelled in capitals unlike its sibling parameters, plus two further int values.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListCopyRootParameter
    {
        public int OFF_ID { get; set; }
        public int x { get; set; }
        public int y { get; set; }
    }
}
