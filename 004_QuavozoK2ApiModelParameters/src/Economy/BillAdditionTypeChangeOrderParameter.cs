/*
 * Groups OFF_Id, BAT_Id and Up; a fresh instance reads 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BillAdditionTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int BAT_Id { get; set; }
        public bool Up { get; set; }
    }
}
