/*
 * Request data with OFF_Id, COU_Id and the street, street number, zip code, city and country of an
 * address as separate strings.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Gis
{
    public class StreetDataGetCoordinateForAddressParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 COU_Id { get; set; }

        public String ADA_Street { get; set; }

        public String ADA_StreetNo { get; set; }

        public String ADA_Zipcode { get; set; }

        public String ADA_City { get; set; }

        public String ADA_Country { get; set; }
    }
}
