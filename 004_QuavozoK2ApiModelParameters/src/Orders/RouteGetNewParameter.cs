/*
 * Declares two classes, one holding only OFF_Id and one that adds ROU_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class RouteGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
    public class RouteSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
    }
}
