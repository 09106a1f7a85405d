using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Parameter for getting autodispatch pickup routes
    /// </summary>
    public class AutoDispatchGetPickupRoutesParameter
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
        /// Schedule date parameter
        /// </summary>
        public DateTime ROU_Date { get; set; }

        /// <summary>
        /// Instance days 
        /// </summary>
        public int instanceDays { get; set; }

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
