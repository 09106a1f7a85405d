/*
 * Holds OFF_Id and FMG_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FreeTextMessageGroupDeletexParameter
    {
        public int OFF_Id { get; set; }
        public int FMG_Id { get; set; }
    }
}
