/*
 * Request data pairing OFF_Id with a country name string.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Gis
{
    public class StreetDataGetCountryIdParameter
    {
        public Int32 OFF_Id { get; set; }

        public String COU_Name { get; set; }
    }
}
