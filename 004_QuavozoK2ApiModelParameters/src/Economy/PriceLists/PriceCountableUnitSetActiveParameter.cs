/*
 * Holds OFF_Id, PCU_Id and PCU_Active, and the flag is false unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PCU_Id { get; set; }
        public bool PCU_Active { get; set; }
    }
}
