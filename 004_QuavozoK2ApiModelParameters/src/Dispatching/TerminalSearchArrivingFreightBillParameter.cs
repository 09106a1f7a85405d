/*
 * Carries OFF_Id, HUB_Id and a DEL_FreightBill string that defaults to null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class TerminalSearchArrivingFreightBillParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public string DEL_FreightBill { get; set; }
    }
}
