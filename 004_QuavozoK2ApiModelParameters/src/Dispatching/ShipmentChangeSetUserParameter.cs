/*
 * Holds OFF_Id, SCA_Id and a nullable USR_Id, so the user id may be null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentChangeSetUserParameter
    {
        public int OFF_Id { get; set; }
        public int SCA_Id { get; set; }
        public int? USR_Id { get; set; }
    }
}
