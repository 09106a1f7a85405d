/*
 * Carries OFF_Id, DEL_Id, the DEL_Text string and an int type; the text defaults to null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSaveMessageParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string DEL_Text { get; set; }
        public int type { get; set; }
    }
}
