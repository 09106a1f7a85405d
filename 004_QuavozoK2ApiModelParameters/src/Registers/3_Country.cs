/*
 * Request parameter classes for country operations, repeating the container type set (new,
 * default, active flag, delete check, delete, reorder, search, single fetch, save) under the COU_
 * prefix. Three more classes carry address country, city and zip code records as loose fields
 * rather than as a model object. All are plain settable properties with no checks and no defaults
 * beyond the language's own.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class CountryGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }

    public class CountrySetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COU_Id { get; set; }
    }
    public class CountrySetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COU_Id { get; set; }
        public Boolean COU_Active { get; set; }
    }

    public class CountryCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COU_Id { get; set; }
    }

    public class CountryDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COU_Id { get; set; }
    }

    public class CountryChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COU_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class CountryChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class CountrySearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class CountryGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COU_Id { get; set; }
    }
    public class CountrySaveParameter
    {
        public Quavozo.K2.Model.Country mod { get; set; }
    }
    /// <summary>
    /// Takes its record as separate fields; an unset ACO_Id or ACO_Order arrives as 0 and an unset
    /// ACO_Name as null.
    /// </summary>
    public class CountrySaveAddressCountryParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 ACO_Id { get; set; }
        public String ACO_Name { get; set; }
        public Boolean ACO_Default { get; set; }
        public Int32 ACO_Order { get; set; }
    }
    public class CountrySaveAddressCityParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 ACI_Id { get; set; }
        /// <summary>
        /// Uses the ACO_ prefix that CountrySaveAddressCountryParameter gives its own Id field.
        /// </summary>
        public Int32 ACI_ACO_Id { get; set; }
        public String ACI_Name { get; set; }
        /// <summary>
        /// Nullable, so latitude and longitude can be left out as null instead of being sent as 0.
        /// </summary>
        public Decimal? ACI_Latitude { get; set; }
        public Decimal? ACI_Longitude { get; set; }
    }
    public class CountrySaveAddressZipCodeParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 AZI_Id { get; set; }
        public Int32 AZI_ACO_Id { get; set; }
        /// <summary>
        /// Carries the ACO_ and ACI_ keys together, next to its own AZI_Id.
        /// </summary>
        public Int32 AZI_ACI_Id { get; set; }
        public String AZI_ZipCode { get; set; }
        public Decimal? AZI_Latitude { get; set; }
        public Decimal? AZI_Longitude { get; set; }
    }
}
