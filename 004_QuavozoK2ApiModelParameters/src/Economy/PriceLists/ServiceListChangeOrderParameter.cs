/*
 * Carries OFF_Id, a SEL_Id and the lowercase up flag for reordering, false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
        public bool up { get; set; }
    }
}
