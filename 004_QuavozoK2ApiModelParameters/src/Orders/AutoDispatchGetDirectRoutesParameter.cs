using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Parameter for getting autodispatch direct routes
    /// </summary>
    public class AutoDispatchGetDirectRoutesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Schedule date parameter
        /// </summary>
        public DateTime ROU_Date { get; set; }

        /// <summary>
        /// Instance days 
        /// </summary>
        public int instanceDays { get; set; }

        /// <summary>
        /// COU.Id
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
        /// ZipCode
        /// </summary>
        public string ZipCode_To { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public string City_To { get; set; }
    }
}
