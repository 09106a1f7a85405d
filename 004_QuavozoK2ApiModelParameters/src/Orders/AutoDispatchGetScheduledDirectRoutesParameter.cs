namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used for getting autodispatch direct routes for dates picked on object scheduling
    /// </summary>
    public class AutoDispatchGetScheduledDirectRoutesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// COU_Id
        /// </summary>
        public int COU_Id_From { get; set; }

        /// <summary>
        /// ZipCode
        /// </summary>
        public string ZipCode_From { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public string City_From { get; set; }

        /// <summary>
        /// COU.Id
        /// </summary>
        public int COU_Id_To { get; set; }

        /// <summary>
        /// Zip Code
        /// </summary>
        public string ZipCode_To { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public string City_To { get; set; }
    }
}
