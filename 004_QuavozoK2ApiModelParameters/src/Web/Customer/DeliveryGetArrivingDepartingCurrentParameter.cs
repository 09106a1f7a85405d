
/*
 * Holds OFF_Id, CUS_Id and IOS_Id for the current arriving and departing query.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryGetArrivingDepartingCurrentParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int IOS_Id { get; set; }
    }
}
