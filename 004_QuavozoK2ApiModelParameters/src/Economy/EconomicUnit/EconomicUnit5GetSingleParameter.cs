/*
 * Holds OFF_Id and EUx_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.EconomicUnit
{
    public class EconomicUnit5GetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int EUx_Id { get; set; }
    }
}
