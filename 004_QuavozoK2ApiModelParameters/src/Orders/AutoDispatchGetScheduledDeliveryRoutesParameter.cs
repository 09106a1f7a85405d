namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used for getting autodispatch delivery routes for dates picked on object scheduling
    /// </summary>
    public class AutoDispatchGetScheduledDeliveryRoutesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// COU.Id parameter
        /// </summary>
        public int COU_Id { get; set; }

        /// <summary>
        /// Zip Code parameter
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// City parameter
        /// </summary>
        public string City { get; set; }
    }
}
