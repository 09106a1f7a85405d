namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by InternetOrders app for closing orders
    /// </summary>
    public class InternetOrdersCloseInternetDeliveryParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }


        /// <summary>
        /// DEL.id
        /// </summary>
        public int DEL_Id { get; set; }

        /// <summary>
        /// USR.id
        /// </summary>
        public int USR_Id { get; set; }

    }
}
