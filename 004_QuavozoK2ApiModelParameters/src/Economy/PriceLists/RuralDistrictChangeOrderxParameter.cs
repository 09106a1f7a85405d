/*
 * Carries OFF_Id plus moveRDI_Id and targetRDI_Id, naming the district to move and its target.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictChangeOrderxParameter
    {
        public int OFF_Id { get; set; }
        public int moveRDI_Id { get; set; }
        public int targetRDI_Id { get; set; }
    }
}
