/*
 * Holds OFF_Id and TCG_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TCG_Id { get; set; }
    }
}
