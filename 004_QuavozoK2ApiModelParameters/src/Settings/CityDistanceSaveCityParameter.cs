/*
 * Request data with OFF_Id and CIT_Id, plus a city name and a zip code as strings.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CityDistanceSaveCityParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CIT_Id { get; set; }

        public String CIT_Name { get; set; }

        public String CIT_ZipCode { get; set; }
    }
}
