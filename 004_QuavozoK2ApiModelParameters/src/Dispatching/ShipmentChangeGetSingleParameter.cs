/*
 * Holds OFF_Id and SCA_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentChangeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SCA_Id { get; set; }
    }
}
