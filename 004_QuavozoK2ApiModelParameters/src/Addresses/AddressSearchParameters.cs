/*
 * Plain property bags for address, customer and address-search requests, holding values only, with
 * no logic or validation. Every class has an int OFF_Id, and many are near-copies that differ by
 * one or two members. The classes share no base type, so a change made to one shape does not reach
 * its siblings. Properties left unset keep the language defaults: 0 for int, false for bool and
 * null for string, which is what a caller sends when it fills only some members.
 */
namespace Quavozo.K2.Api.Model.Parameters.Addresses
{
    public class AddressSearchAddressParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// An unset COU_Id is 0, so a caller that leaves out the country sends 0 rather than no
        /// value.
        /// </summary>
        public int COU_Id { get; set; }
        public string ADA_Street { get; set; }
    }

    /// <summary>
    /// Same members as AddressSearchAddressParameter plus City and ZipCode; with no shared base
    /// type, each of the two must be edited on its own.
    /// </summary>
    public class AddressSearchAddressxParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string ADA_Street { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
    }

    /// <summary>
    /// Street search keyed by ADA_Street and ADA_StreetNo; the x variant below adds City, and the
    /// xx variant drops both street members and takes only AZI_ZipCode.
    /// </summary>
    public class AddressSearchZipCodeParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string ADA_Street { get; set; }
        public string ADA_StreetNo { get; set; }
    }

    public class AddressSearchZipCodexParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string ADA_Street { get; set; }
        public string ADA_StreetNo { get; set; }
        public string City { get; set; }
    }

    public class AddressSearchZipCodexxParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string AZI_ZipCode { get; set; }
    }

    public class AddressGetCountriesParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// The two geo-zone classes match member for member except that this one takes SEL_Id and the
    /// PST one takes PST_Id.
    /// </summary>
    public class AddressGetGeoZoneForZipCodeParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int SEL_Id { get; set; }
        public int COU_Id { get; set; }
        /// <summary>
        /// Lower-case zipCode and zipCity here, while the address search classes above use ZipCode
        /// and City.
        /// </summary>
        public string zipCode { get; set; }
        public string zipCity { get; set; }
    }

    public class AddressGetGeoZoneForZipCodePSTParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PST_Id { get; set; }
        public int COU_Id { get; set; }
        public string zipCode { get; set; }
        public string zipCity { get; set; }
    }

    /// <summary>
    /// Pairs an int CUS_Id with the string CUS_CustomerCode; an unset CUS_Id arrives as 0.
    /// </summary>
    public class AddressCheckCustomerCodeParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public string CUS_CustomerCode { get; set; }
    }

    /// <summary>
    /// Holds every customer field as a separate string, with the country as the int CUS_COU_Id; the
    /// paying-customer class below has exactly the same seventeen members, so a field added here
    /// does not appear there unless it is added there too.
    /// </summary>
    public class AddressSaveCustomerParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int CUS_COU_Id { get; set; }
        public string CUS_CustomerCode { get; set; }
        public string CUS_Name { get; set; }
        public string CUS_AddrLine1Visit { get; set; }
        public string CUS_AddrLine2Visit { get; set; }
        public string CUS_AddrLine3Visit { get; set; }
        public string CUS_CompanyVisit { get; set; }
        public string CUS_StreetVisit { get; set; }
        public string CUS_StreetNoVisit { get; set; }
        public string CUS_ZipCodeVisit { get; set; }
        public string CUS_CityVisit { get; set; }
        public string CUS_StateVisit { get; set; }
        public string CUS_Phone1 { get; set; }
        public string CUS_FaxNo { get; set; }
        public string CUS_EntreCode { get; set; }
    }

    /// <summary>
    /// Member list is identical to AddressSaveCustomerParameter, names and types alike; only the
    /// class name tells the two requests apart.
    /// </summary>
    public class AddressSavePayingCustomerParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int CUS_COU_Id { get; set; }
        public string CUS_CustomerCode { get; set; }
        public string CUS_Name { get; set; }
        public string CUS_AddrLine1Visit { get; set; }
        public string CUS_AddrLine2Visit { get; set; }
        public string CUS_AddrLine3Visit { get; set; }
        public string CUS_CompanyVisit { get; set; }
        public string CUS_StreetVisit { get; set; }
        public string CUS_StreetNoVisit { get; set; }
        public string CUS_ZipCodeVisit { get; set; }
        public string CUS_CityVisit { get; set; }
        public string CUS_StateVisit { get; set; }
        public string CUS_Phone1 { get; set; }
        public string CUS_FaxNo { get; set; }
        public string CUS_EntreCode { get; set; }
    }

    /// <summary>
    /// Describes an address by its full field set rather than by a single address id: customer,
    /// country and hub ids plus every ADR_ text field.
    /// </summary>
    public class AddressDeleteAddressParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int COU_Id { get; set; }
        public int HUB_Id { get; set; }

        public string ADR_AddrLine1 { get; set; }
        public string ADR_AddrLine2 { get; set; }
        public string ADR_AddrLine3 { get; set; }
        public string ADR_Company { get; set; }
        public string ADR_Street { get; set; }
        public string ADR_StreetNo { get; set; }
        public string ADR_ZipCode { get; set; }
        public string ADR_City { get; set; }
        public string ADR_State { get; set; }
        public string ADR_EntreCode { get; set; }
        public string ADR_Phone { get; set; }
        public string ADR_Info { get; set; }
        public string ADR_EmailAddress { get; set; }
        /// <summary>
        /// Named CUS_Id_PairLookup here, whereas the multi-search classes below name the similar
        /// member ADR_CUS_Id_PairLookup.
        /// </summary>
        public int CUS_Id_PairLookup { get; set; }

    }

    /// <summary>
    /// The customer code, name and phone multi-search classes share one shape: a keyWord string, a
    /// payersOnly flag and an int REG_Id, with payersOnly false when not set.
    /// </summary>
    public class AddressMultiSearchCustomerCodeParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public bool payersOnly { get; set; }
        public int REG_Id { get; set; }
    }

    public class AddressMultiSearchCustomerNameParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public bool payersOnly { get; set; }
        public int REG_Id { get; set; }
    }

    public class AddressMultiSearchCustomerPhoneParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public bool payersOnly { get; set; }
        public int REG_Id { get; set; }
    }

    /// <summary>
    /// Unlike the address-line searches below, this shape has no ADR_CUS_Id_PairLookup and no
    /// SearchHistory flag.
    /// </summary>
    public class AddressMultiSearchAddressCustomerCodeParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    public class AddressMultiSearchAddressLine1Parameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    public class AddressMultiSearchAddressLine2Parameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    public class AddressMultiSearchAddressLine3Parameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    public class AddressMultiSearchAddressCompanyParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    public class AddressMultiSearchAddressPhoneParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    public class AddressMultiSearchAddressStateParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
    }

    /// <summary>
    /// Street and city searches extend the address-line shape with COU_Id and a fourth flag,
    /// SearchAddress.
    /// </summary>
    public class AddressMultiSearchAddressStreetParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
        public bool SearchAddress { get; set; }
    }

    public class AddressMultiSearchAddressCityParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
        public bool SearchAddress { get; set; }
    }

    /// <summary>
    /// Adds ADR_Street and ADR_StreetNo to the street and city shape, so a zip-code keyWord travels
    /// together with a street and number.
    /// </summary>
    public class AddressMultiSearchAddressZipCodeParameter
    {
        public int OFF_Id { get; set; }
        public int COU_Id { get; set; }
        public string keyWord { get; set; }
        public int ADR_CUS_Id_PairLookup { get; set; }
        public string ADR_Street { get; set; }
        public string ADR_StreetNo { get; set; }
        public bool SearchHistory { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
        public bool SearchAddress { get; set; }
    }

    /// <summary>
    /// Combines the SearchCustomers and SearchHubs flags with payersOnly, a mix that no other
    /// search class here carries.
    /// </summary>
    public class AddressSearchCustomerCodeParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
        public bool SearchCustomers { get; set; }
        public bool SearchHubs { get; set; }
        public bool payersOnly { get; set; }
    }

    /// <summary>
    /// Two address sets travel side by side: five unsuffixed ADR_ members and seven ADR_…From
    /// members, and only the From set has AddrLine2 and AddrLine3.
    /// </summary>
    public class AddressSearchGetDeliveryAddressesParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_CUS_Id { get; set; }
        public bool SenderAddress { get; set; }
        public string ADR_AddrLine1 { get; set; }
        public string ADR_Street { get; set; }
        public string ADR_StreetNo { get; set; }
        public string ADR_ZipCode { get; set; }
        public string ADR_City { get; set; }
        public string ADR_AddrLine1From { get; set; }
        public string ADR_AddrLine2From { get; set; }
        public string ADR_AddrLine3From { get; set; }
        public string ADR_StreetFrom { get; set; }
        public string ADR_StreetNoFrom { get; set; }
        public string ADR_ZipCodeFrom { get; set; }
        public string ADR_CityFrom { get; set; }
    }

    /// <summary>
    /// Merges the delivery-address lookup members (DEL_CUS_Id, SenderAddress and the seven From
    /// fields) with the delete-address fields, though without ADR_Info, ADR_EmailAddress or
    /// CUS_Id_PairLookup.
    /// </summary>
    public class AddressSearchDeleteAddressParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_CUS_Id { get; set; }
        public bool SenderAddress { get; set; }
        public int CUS_Id { get; set; }
        public int COU_Id { get; set; }
        public int HUB_Id { get; set; }

        public string ADR_AddrLine1 { get; set; }
        public string ADR_AddrLine2 { get; set; }
        public string ADR_AddrLine3 { get; set; }
        public string ADR_Company { get; set; }
        public string ADR_Street { get; set; }
        public string ADR_StreetNo { get; set; }
        public string ADR_ZipCode { get; set; }
        public string ADR_City { get; set; }
        public string ADR_State { get; set; }
        public string ADR_EntreCode { get; set; }
        public string ADR_Phone { get; set; }

        /// <summary>
        /// Same seven From members as AddressSearchGetDeliveryAddressesParameter, in the same
        /// order.
        /// </summary>
        public string ADR_AddrLine1From { get; set; }
        public string ADR_AddrLine2From { get; set; }
        public string ADR_AddrLine3From { get; set; }
        public string ADR_StreetFrom { get; set; }
        public string ADR_StreetNoFrom { get; set; }
        public string ADR_ZipCodeFrom { get; set; }
        public string ADR_CityFrom { get; set; }
    }
}
