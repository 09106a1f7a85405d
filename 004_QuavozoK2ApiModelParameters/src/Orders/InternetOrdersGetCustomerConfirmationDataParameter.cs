namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by InternetOrders
    /// </summary>
    public class InternetOrdersGetCustomerConfirmationDataParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CRE.Id
        /// </summary>
        public int CRE_Id { get; set; }


        /// <summary>
        /// CUS.id
        /// </summary>
        public int CUS_Id { get; set; }

    }
}
