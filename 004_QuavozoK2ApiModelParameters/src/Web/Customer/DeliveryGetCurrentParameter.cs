
/*
 * Holds OFF_Id, CUS_Id and IOS_Id for a current delivery query, with no flags.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryGetCurrentParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int IOS_Id { get; set; }
    }
}
