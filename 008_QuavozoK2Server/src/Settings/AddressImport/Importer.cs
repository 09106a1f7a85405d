/*
 * Passes address-import requests to stored procedures, each scoped by OFF_Id. It clears and lists
 * address country data, inserts a full address row, and upserts a single street number or a zip
 * code from an AddressData. No state is kept between calls.
 */
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Settings.AddressImport
{
    public class Importer : DatabaseAccess
    {

        public bool DeleteExistingAddresses(int OFF_Id, int ACO_Id)
        {
            return ExecuteNonQuery(180, "k2_addr_delete_existing_addresses", "OFF_Id", OFF_Id, "ACO_Id", ACO_Id);
        }

        /// <summary>
        /// Returns the procedure's DataSet as it is, and callers read its tables themselves.
        /// </summary>
        public DataSet GetAllAddressCountries(int OFF_Id)
        {
            return ExecuteDataSet("k2_addr_get_all_address_countries", "OFF_Id", OFF_Id);

        }

        /// <summary>
        /// Sends every field of the address except CountryCode and Country. Interval goes as its
        /// int value, and the nullable numbers, letters and coordinates are passed as they are.
        /// </summary>
        public bool SaveAddress(int OFF_Id, AddressData address)
        {
            return ExecuteNonQuery("k2_addr_import_address",
                "OFF_Id", OFF_Id,
                "ACO_Id", address.ACO_Id,
                "ZipCode", address.ZipCode,
                "City", address.City,
                "Street", address.Street,
                "StreetNoFrom", address.StreetNoFrom,
                "StreetLetterFrom", address.LetterFrom,
                "StreetNoTo", address.StreetNoTo,
                "StreetLetterTo", address.LetterTo,
                "IntervalType", (int)address.Interval,
                "Municipality", address.Municipality,
                "Latitude", address.Latitude,
                "Longitude", address.Longitude
                );
        }

        /// <summary>
        /// Uses only the From half of the range (StreetNoFrom and LetterFrom) and ignores
        /// StreetNoTo, LetterTo, ZipCode and Municipality. AddOnAddressNotFound is always sent as
        /// true.
        /// </summary>
        public bool AddOrUpdateAddress(int OFF_Id, AddressData address)
        {
            return ExecuteNonQuery("k2_addr_add_or_update_address_number",
                "OFF_Id", OFF_Id,
                "ACO_Id", address.ACO_Id,
                "City", address.City,
                "Street", address.Street,
                "StreetNo", address.StreetNoFrom,
                "StreetLetter", address.LetterFrom,
                "Latitude", address.Latitude,
                "Longitude", address.Longitude,
                "AddOnAddressNotFound", true
                );
        }

        /// <summary>
        /// Sends only the zip code, country code and coordinates, with AddOnZipcodeNotFound fixed
        /// to true. Unlike SaveAddress and AddOrUpdateAddress, it does not pass ACO_Id.
        /// </summary>
        public bool AddOrUpdateZipcode(int OFF_Id, AddressData address)
        {
            return ExecuteNonQuery("k2_addr_add_or_update_zipcode",
                "OFF_Id", OFF_Id,
                "Zipcode", address.ZipCode,
                "CountryCode", address.CountryCode,
                "Latitude", address.Latitude,
                "Longitude", address.Longitude,
                "AddOnZipcodeNotFound", true
                );
        }

    }
}
