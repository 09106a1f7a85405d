namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by InternetOrders app
    /// </summary>
    public class InternetOrdersGetInternetOrdersDeliveriesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }


        /// <summary>
        /// USR.id
        /// </summary>
        public int USR_Id { get; set; }


    }
}
