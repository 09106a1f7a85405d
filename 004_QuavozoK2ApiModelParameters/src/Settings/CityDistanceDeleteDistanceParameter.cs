/*
 * Request data holding OFF_Id and CDI_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CityDistanceDeleteDistanceParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CDI_Id { get; set; }
    }
}
