namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used in InternetOrders app
    /// </summary>
    public class InternetOrdersGetSingleParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DEL.id
        /// </summary>
        public int DEL_Id { get; set; }

    }
}
