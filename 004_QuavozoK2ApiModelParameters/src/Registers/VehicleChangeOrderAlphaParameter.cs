/*
 * Holds OFF_Id and the falling flag; unset values read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
