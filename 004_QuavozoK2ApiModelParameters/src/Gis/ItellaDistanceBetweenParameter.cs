/*
 * Request data with OFF_Id and two zip code strings, one for each end.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Gis
{
    public class ItellaDistanceBetweenParameter
    {
        public Int32 OFF_Id { get; set; }

        public String ZID_ZipCodeFrom { get; set; }

        public String ZID_ZipCodeTo { get; set; }
    }
}
