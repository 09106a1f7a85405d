/*
 * Request data with OFF_Id, CDI_Id, a from and a to city id, and a nullable decimal user distance
 * that may be left null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CityDistanceSaveDistanceParameter
    {

        public Int32 OFF_Id { get; set; }

        public Int32 CDI_Id { get; set; }

        public Int32 CDI_CIT_Id_From { get; set; }

        public Int32 CDI_CIT_Id_To { get; set; }

        /// <summary>
        /// CDI_UserDistance
        /// </summary>
        public Decimal? CDI_UserDistance { get; set; }
    }
}
