/*
 * Holds OFF_Id and SFI_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FilterGetSingle2Parameter
    {
        public int OFF_Id { get; set; }
        public int SFI_Id { get; set; }
    }
}
