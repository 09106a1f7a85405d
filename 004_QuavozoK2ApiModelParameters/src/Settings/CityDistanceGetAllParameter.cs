/*
 * Request data with OFF_Id, a search text string and a mode value of the CityDistance SearchMode
 * type.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CityDistanceGetAllParameter
    {
        public Int32 OFF_Id { get; set; }

        public String searchText { get; set; }

        public Quavozo.K2.Model.Settings.CityDistance.SearchMode mode { get; set; }
    }
}
