/*
 * Request data holding OFF_Id and CIT_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CityDistanceDeleteCityParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CIT_Id { get; set; }
    }
}
