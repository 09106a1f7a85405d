/*
 * Carries OFF_Id, an RDI_Id and the lowercase up flag for reordering, false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public bool up { get; set; }
    }
}
