/*
 * Request data with OFF_Id and a city string and a zip code string for each of the two ends.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Gis
{
    public class VvDistanceBetweenParameter
    {
        public Int32 OFF_Id { get; set; }

        public String cityFrom { get; set; }

        public String cityTo { get; set; }

        public String zipCodeFrom { get; set; }

        public String zipCodeTo { get; set; }
    }
}
