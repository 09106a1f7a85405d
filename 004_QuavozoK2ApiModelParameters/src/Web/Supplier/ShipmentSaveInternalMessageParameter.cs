
/*
 * Holds OFF_Id, DEL_Id and the internalMessage text; unset text stays null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class ShipmentSaveInternalMessageParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string internalMessage { get; set; }
    }
}
