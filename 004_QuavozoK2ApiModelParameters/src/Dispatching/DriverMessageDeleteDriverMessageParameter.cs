/*
 * Holds OFF_Id and DME_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverMessageDeleteDriverMessageParameter
    {
        public int OFF_Id { get; set; }
        public int DME_Id { get; set; }
    }
}
