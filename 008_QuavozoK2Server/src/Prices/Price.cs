using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using PriceRow = Quavozo.K2.Model.Order.Price;

namespace Quavozo.K2.Server.Prices
{
    /// <summary>
    /// Data access for customer pricing. Each method passes its arguments to one stored procedure
    /// as name/value pairs, with the names given in the same order as the values.
    /// </summary>
    public class Price : DatabaseAccess
    {
        /// <summary>
        /// Returns kilometer price by customer, product and trip type
        /// </summary>
        /// <returns>PSP_Value</returns>
        public decimal? GetKilometerPrice(int OFF_Id, int PCC_Id, int PVT_Id)
        {
            // The nullable return type lets a caller tell "no kilometer price configured" apart
            // from a price of zero, so callers must handle null before doing arithmetic.
            decimal? PSP_Value = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_kilometer_price",
                                                                            "OFF_Id", OFF_Id,
                                                                            "PCC_Id", PCC_Id,
                                                                            "PVT_Id", PVT_Id));
            return PSP_Value;
        }

        /// <summary>
        /// Returns trash price by offer and customer condition
        /// </summary>
        /// <returns>PCO_TrashPrice</returns>
        public decimal GetTrashPrice(int OFF_Id, int PCO_Id)
        {
            // This returns a non-nullable decimal, so a caller cannot tell a missing trash price
            // from a real value; any fallback rule has to live outside this method.
            decimal PCO_TrashPrice = Util.CheckForNullDecimal(ExecuteScalar("k2_pr_get_trash_price",
                                                                            "OFF_Id", OFF_Id,
                                                                            "PCO_Id", PCO_Id));
            return PCO_TrashPrice;
        }

        /// <summary>
        /// Returns specific customer pricing by customer and hub
        /// </summary>
        /// <returns>PSP_Value</returns>
        public decimal? GetSpecificPrice(int OFF_Id, int PCC_Id, int HUB_Id)
        {
            // The scalar from the procedure goes through the nullable conversion, so the result
            // may be null when no hub-specific price exists for this customer.
            decimal? PSP_Value = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_specific_price",
                                                                            "OFF_Id", OFF_Id,
                                                                            "PCC_Id", PCC_Id,
                                                                            "HUB_Id", HUB_Id));
            return PSP_Value;
        }

        /// <summary>
        /// Returns static customer pricing by customer and product
        /// </summary>
        /// <returns>PPC_Price</returns>
        public decimal? GetStaticPrice(int OFF_Id, int PCC_Id)
        {
            // Only the office and the customer condition go to the procedure, so the product must
            // already be implied by PCC_Id.
            decimal? PPC_Price = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_static_price",
                                                                            "OFF_Id", OFF_Id,
                                                                            "PCC_Id", PCC_Id));
            return PPC_Price;
        }

        /// <summary>
        /// Returns zone to zone pricing by customer, product, zone to and zone from
        /// </summary>
        /// <returns>price_value</returns>
        public decimal? GetTwoWayZonePrice(int OFF_Id, int PCC_Id, int PVT_Id, int PZO_Id_From, int PZO_Id_To)
        {
            // Both zones are sent under separate From/To names, so swapping the arguments asks for
            // the reverse direction rather than failing.
            decimal? price_value = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_two_way_zone_price",
                                                                              "OFF_Id", OFF_Id,
                                                                              "PCC_Id", PCC_Id,
                                                                              "PVT_Id", PVT_Id,
                                                                              "PZO_Id_From", PZO_Id_From,
                                                                              "PZO_Id_To", PZO_Id_To));
            return price_value;
        }

        /// <summary>
        /// Returns one way to a zone pricing by customer, product and zone to
        /// </summary>
        /// <returns>price_value</returns>
        public decimal? GetOneWayZonePrice(int OFF_Id, int PCC_Id, int PVT_Id, int PZO_Id_To)
        {
            // Only the destination zone is sent, so the origin has no effect on this lookup.
            decimal? price_value = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_one_way_zone_price",
                                                                              "OFF_Id", OFF_Id,
                                                                              "PCC_Id", PCC_Id,
                                                                              "PVT_Id", PVT_Id,
                                                                              "PZO_Id_To", PZO_Id_To));
            return price_value;
        }

        /// <summary>
        /// Returns pricing by tariff group
        /// </summary>
        /// <returns>price_value</returns>
        public decimal? GetTariffPrice(int OFF_Id, int PCC_Id, int PVT_Id, int TAR_Id)
        {
            // TAR_Id selects the tariff group; PVT_Id is passed alongside it, just as in the
            // kilometer and zone lookups.
            decimal? price_value = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_tariff_price",
                                                                              "OFF_Id", OFF_Id,
                                                                              "PCC_Id", PCC_Id,
                                                                              "PVT_Id", PVT_Id,
                                                                              "TAR_Id", TAR_Id));
            return price_value;
        }

        /// <summary>
        /// Returns rural district pricing by street, postal code, city and country
        /// </summary>
        /// <returns>PST_Value</returns>
        public decimal? GetRuralDistrictPrice(int OFF_Id, int PCC_Id, int PST_Id, int GZO_Id, int COU_Id, string ZipCode, string city)
        {
            // The address is passed as zone, country, zip code and city strings. The procedure
            // parameter is named "City", whereas the zone lookups below use "ZipCity", so the two
            // name sets must not be mixed up.
            decimal? PST_Value = Util.CheckForNullableDecimal(ExecuteScalar("k2_pr_get_rural_district_price",
                                                                            "OFF_Id", OFF_Id,
                                                                            "PCC_Id", PCC_Id,
                                                                            "PST_Id", PST_Id,
                                                                            "GZO_Id", GZO_Id,
                                                                            "COU_Id", COU_Id,
                                                                            "ZipCode", ZipCode,
                                                                            "City", city));
            return PST_Value;
        }

        /// <summary>
        /// Returns pricing by kilometer multiplied by kg
        /// </summary>
        /// <returns>dsPriceData</returns>
        public DataSet GetKmKgPrice(int OFF_Id, int PCC_Id, int PVT_Id, decimal Distance)
        {
            // This returns a whole DataSet instead of a scalar, because the price depends on
            // weight and the caller picks the row. The distance is sent as a decimal, so
            // fractional kilometers are kept.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_km_kg_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PCC_Id", PCC_Id,
                                                 "PVT_Id", PVT_Id,
                                                 "Distance", Distance);
            return dsPriceData;
        }

        /// <summary>
        /// Returns weight to zone pricing by customer, product, zone to and zone from
        /// </summary>
        /// <returns>dsPriceData</returns>
        public DataSet GetZoneWeightPrice(int OFF_Id, int PCC_Id, int PVT_Id, int PZO_Id_From, int PZO_Id_To)
        {
            // This takes the same arguments as GetTwoWayZonePrice but returns rows, so the caller
            // can choose the weight step.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_zone_weight_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PCC_Id", PCC_Id,
                                                 "PVT_Id", PVT_Id,
                                                 "PZO_Id_From", PZO_Id_From,
                                                 "PZO_Id_To", PZO_Id_To);
            return dsPriceData;
        }

        /// <summary>
        /// Returns rural district pricing by kg
        /// </summary>
        /// <returns>dsPriceData</returns>
        public DataSet GetRuralDistrictWeightPrice(int OFF_Id, int PCC_Id, int PST_Id, int GZO_Id, int COU_Id, string ZipCode, string city)
        {
            // This takes the same arguments as GetRuralDistrictPrice but returns weight rows, not
            // one value.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_rural_district_weight_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PCC_Id", PCC_Id,
                                                 "PST_Id", PST_Id,
                                                 "GZO_Id", GZO_Id,
                                                 "COU_Id", COU_Id,
                                                 "ZipCode", ZipCode,
                                                 "City", city);
            return dsPriceData;
        }

        /// <summary>
        /// Calculates price for an add service based on service additional type and shipment quantity and kg
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="PLI_Id">Unit/planning line</param>
        /// <param name="PAT_Id">Additional type</param>
        /// <returns>dsPrice - (PAD_Price, PAT_Code, PAT_Name, VAT_CODE, VAT_PERC, GLA_CODE, PAD_ShowOnInvoice)</returns>
        public DataSet GetAddServiceBasePrice(int OFF_Id, int PLI_Id, int PAT_Id)
        {
            // The columns listed in the summary are what the caller reads, so renaming them in the
            // procedure breaks callers.
            DataSet dsPrice = ExecuteDataSet("k2_pr_get_add_service_base_price",
                                             "OFF_Id", OFF_Id,
                                             "PLI_Id", PLI_Id,
                                             "PAT_Id", PAT_Id);
            return dsPrice;
        }

        /// <summary>
        /// Returns pricing by timepoint
        /// </summary>
        /// <returns>dsPriceData</returns>
        public DataSet GetTimePrice(int OFF_Id, int PCC_Id, int PVT_Id)
        {
            // The rows are keyed by time point, and the caller selects the matching one.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_time_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PCC_Id", PCC_Id,
                                                 "PVT_Id", PVT_Id);
            return dsPriceData;
        }

        /// <summary>
        /// Gets Kilo/Product From-Zone To-Zone pricing
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="PCC_Id">Customer</param>
        /// <param name="PRO_Id">Product</param>
        /// <param name="PZO_Id_From">Zone From</param>
        /// <param name="PZO_Id_To">Zone To</param>
        /// <returns>PSP_Value</returns>
        public DataSet GetZoneProductPrice(int OFF_Id, int PCC_Id, int PRO_Id, int PZO_Id_From, int PZO_Id_To)
        {
            // Although the variable is named PSP_Value, it holds a DataSet of rows, not a single
            // value.
            DataSet PSP_Value = ExecuteDataSet("k2_pr_get_zone_product_price",
                                               "OFF_Id", OFF_Id,
                                               "PCC_Id", PCC_Id,
                                               "PRO_Id", PRO_Id,
                                               "PZO_Id_From", PZO_Id_From,
                                               "PZO_Id_To", PZO_Id_To);
            return PSP_Value;
        }

        /// <summary>
        /// Gets Kilo/Product pricing
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="PCC_Id">Customer</param>
        /// <param name="PRO_Id">Product</param>
        /// <returns>PSP_Value</returns>
        public DataSet GetProductPrice(int OFF_Id, int PCC_Id, int PRO_Id)
        {
            // This is the same lookup as GetZoneProductPrice without the zone pair.
            DataSet PSP_Value = ExecuteDataSet("k2_pr_get_product_price",
                                               "OFF_Id", OFF_Id,
                                               "PCC_Id", PCC_Id,
                                               "PRO_Id", PRO_Id);
            return PSP_Value;
        }

        /// <summary>
        /// Gets pricing for unit delivery option
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="PLI_Id">Unit/planning line</param>
        /// <param name="DEO_Id">Delivery option</param>
        /// <returns>dsPriceData (PPD_Price)</returns>
        public DataSet GetDeliveryOptionPrice(int OFF_Id, int PLI_Id, int DEO_Id)
        {
            // The result is a DataSet whose PPD_Price column the caller reads.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_delivery_option_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PLI_Id", PLI_Id,
                                                 "DEO_Id", DEO_Id);
            return dsPriceData;
        }

        /// <summary>
        /// Returns price from a tariff (tariff prices have a primary key that can be in several sub tariffs)
        /// </summary>
        /// <returns>dsPriceData</returns>
        public DataSet GetTariffWeightPrice(int OFF_Id, int PCC_Id, int PVT_Id, int TAR_Id)
        {
            // Because one tariff key can appear in several sub-tariffs, several rows can come back
            // for one TAR_Id.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_tariff_weight_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PCC_Id", PCC_Id,
                                                 "PVT_Id", PVT_Id,
                                                 "TAR_Id", TAR_Id);
            return dsPriceData;
        }

        /// <summary>
        /// Returns generic customer shipment/route pricing
        /// </summary>
        /// <returns>dsPriceData</returns>
        public DataSet GetGenericPrice(int OFF_Id, int PCC_Id, int? PZO_Id_From, int? PZO_Id_To, int? PZO_Id_Address,
                                       int? HUB_Id_From, int? HUB_Id_To, int? HUB_Id_Address, int? PVT_Id, int? MAS_Id,
                                       int? RDI_Id_From, int? RDI_Id_To, int? RDI_Id_Address, int? TAR_Id,
                                       int? PRO_Id, int? ADT_Id, decimal? UnitQuantity1, decimal? UnitQuantity2,
                                       bool MultipleResultsUnit1, bool MultipleResultsUnit2)
        {
            // Every optional filter is sent as a nullable value, so a null argument reaches the
            // procedure as an unset filter and does not match id zero. The MultipleResults flags
            // control whether more than one row per unit quantity may be returned.
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_generic_price",
                                                 "OFF_Id", OFF_Id,
                                                 "PCC_Id", PCC_Id,
                                                 "PZO_Id_From", PZO_Id_From,
                                                 "PZO_Id_To", PZO_Id_To,
                                                 "PZO_Id_Address", PZO_Id_Address,
                                                 "HUB_Id_From", HUB_Id_From,
                                                 "HUB_Id_To", HUB_Id_To,
                                                 "HUB_Id_Address", HUB_Id_Address,
                                                 "PVT_Id", PVT_Id,
                                                 "MAS_Id", MAS_Id,
                                                 "RDI_Id_From", RDI_Id_From,
                                                 "RDI_Id_To", RDI_Id_To,
                                                 "RDI_Id_Address", RDI_Id_Address,
                                                 "TAR_Id", TAR_Id,
                                                 "PRO_Id", PRO_Id,
                                                 "ADT_Id", ADT_Id,
                                                 "UnitQuantity1", UnitQuantity1,
                                                 "UnitQuantity2", UnitQuantity2,
                                                 "MultipleResultsUnit1", MultipleResultsUnit1,
                                                 "MultipleResultsUnit2", MultipleResultsUnit2);
            return dsPriceData;
        }

        /// <summary>
        /// This turns each row of the first table into a PriceRow, in the order the procedure
        /// returns them. The first table must exist; an empty table gives an empty list.
        /// </summary>
        private List<PriceRow> GetPrices(DataSet ds)
        {
            List<PriceRow> returnList = new List<PriceRow>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PriceRow p = new PriceRow();
                p.Load(dr);
                returnList.Add(p);
            }

            return returnList;
        }

        /// <summary>
        /// Returns resource prices for a shipment's unit and additional services
        /// </summary>
        /// <returns>List of PriceRow</returns>
        public List<PriceRow> GetShipmentResourcePrices(int OFF_Id, int SHI_Id)
        {
            // The rows cover both the unit and the additional services of the shipment, and they
            // are mapped through the shared GetPrices helper.
            DataSet ds = ExecuteDataSet("k2_pr_get_shipment_resource_prices",
                                        "OFF_Id", OFF_Id,
                                        "SHI_Id", SHI_Id);

            //load and return
            return GetPrices(ds);
        }

        /// <summary>
        /// Get rural district for an address.
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="PZC_Id">Zone classification</param>
        /// <param name="GZO_Id">Zone</param>
        /// <param name="COU_Id">Country</param>
        /// <param name="ZipCode">Zip code</param>
        /// <param name="City">City</param>
        /// <returns>Id of rural district.</returns>
        public int GetRuralDistrictForAddress(int OFF_Id, int PZC_Id, int GZO_Id, int COU_Id, string ZipCode, string City)
        {
            // The method returns a non-nullable int, so a caller cannot tell an address outside
            // any rural district from a real id without knowing the convention.
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_pr_get_rural_district_for_address",
                    "OFF_Id", OFF_Id,
                    "PZC_Id", PZC_Id,
                    "GZO_Id", GZO_Id,
                    "COU_Id", COU_Id,
                    "ZipCode", ZipCode,
                    "City", City
                )
            );
        }

        /// <summary>
        /// Gets price zone for an address.
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="PZC_Id">Zone Classification</param>
        /// <param name="GZO_Id">Zone</param>
        /// <param name="COU_Id">Country</param>
        /// <param name="ZipCode">Zip code</param>
        /// <param name="ZipCity">Zip city</param>
        /// <returns>Price zone.</returns>
        public int GetPriceZoneForAddress(int OFF_Id, int PZC_Id, int GZO_Id, int COU_Id, string ZipCode, string ZipCity)
        {
            // The procedure parameter here is "ZipCity", whereas the rural district lookup uses
            // "City"; each name must match its own procedure.
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_pr_get_price_zone_for_address",
                    "OFF_Id", OFF_Id,
                    "PZC_Id", PZC_Id,
                    "GZO_Id", GZO_Id,
                    "COU_Id", COU_Id,
                    "ZipCode", ZipCode,
                    "ZipCity", ZipCity
                )
            );
        }

        /// <summary>
        /// Loops through every rule and tries to find a price by IDs provided.
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="DEL_Id">Delivery</param>
        /// <param name="PAS_Id">Pickup Address</param>
        /// <param name="PEX_Id">Pickup Exception Address</param>
        /// <param name="DEX_Id">Delivery Exception Address</param>
        /// <param name="PIT_Id">Pickup Item</param>
        /// <param name="DCO_Id">Delivery Condition</param>
        /// <param name="RPU_Id">Resource Pickup</param>
        /// <returns>List of PriceRow</returns>
        public List<PriceRow> GetPrices(int OFF_Id, int DEL_Id, int PAS_Id, int PEX_Id, int DEX_Id, int PIT_Id, int DCO_Id, int RPU_Id)
        {
            // All eight ids are always sent, so a caller with no exception address or condition
            // must still pass some value for it.
            DataSet ds = ExecuteDataSet("k2_pr_get_prices",
                                        "OFF_Id", OFF_Id,
                                        "DEL_Id", DEL_Id,
                                        "PAS_Id", PAS_Id,
                                        "PEX_Id", PEX_Id,
                                        "DEX_Id", DEX_Id,
                                        "PIT_Id", PIT_Id,
                                        "DCO_Id", DCO_Id,
                                        "RPU_Id", RPU_Id);

            //load and return
            return GetPrices(ds);
        }

        /// <summary>
        /// Retrieve the prices for prolonging an inspected row.
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="INR_Id">Inspected resource day - id for the row of prolonging.</param>
        /// <returns>Price information.</returns>
        public List<PriceRow> GetPricesForInvoiceRow(int OFF_Id, int INR_Id)
        {
            // INR_Id identifies the prolonging row, and the prices come back in the same PriceRow
            // shape as the other price lists.
            DataSet ds = ExecuteDataSet("k2_pr_get_prices_for_invoice_row",
                                        "OFF_Id", OFF_Id,
                                        "INR_Id", INR_Id);

            return GetPrices(ds);
        }

        /// <summary>
        /// Checks if product pricing (kg, trash, etc) is attached to customer pricing sheet
        /// </summary>
        /// <returns>retBool</returns>
        public bool CheckProductInPricing(int OFF_Id, int PRO_Id, int PCC_Id)
        {
            // The nullable scalar is turned into a plain bool.
            bool retBool = Util.CheckForNullBool(ExecuteScalar("k2_pr_check_product_in_pricing",
                                                               "OFF_Id", OFF_Id,
                                                               "PRO_Id", PRO_Id,
                                                               "PCC_Id", PCC_Id));
            return retBool;
        }

        /// <summary>
        /// Checks if an address (street, postal code, city) is in a zone
        /// </summary>
        public bool CheckAddressInZone(int OFF_Id, int PZO_Id, int GZO_Id, int COU_Id, string ZipCode, string City)
        {
            // The City argument is sent under the procedure name "ZipCity".
            bool retBool = Util.CheckForNullBool(ExecuteScalar("k2_pr_check_address_in_zone",
                                                               "OFF_Id", OFF_Id,
                                                               "PZO_Id", PZO_Id,
                                                               "GZO_Id", GZO_Id,
                                                               "COU_Id", COU_Id,
                                                               "ZipCode", ZipCode,
                                                               "ZipCity", City));
            return retBool;
        }

        /// <summary>
        /// Checks if an address pair has affect on a tariff.
        /// </summary>
        /// <param name="OFF_Id">Office.</param>
        /// <param name="TAR_Id">Tariff.</param>
        /// <param name="GZO_Id_From">Zone from.</param>
        /// <param name="GZO_Id_To">Zone to.</param>
        /// <param name="COU_Id_From">Country from.</param>
        /// <param name="COU_Id_To">Country to.</param>
        /// <param name="ZipCode_From">Zip code from.</param>
        /// <param name="ZipCode_To">Zip code to.</param>
        /// <param name="City_From">Zip city from.</param>
        /// <param name="City_To">Zip city to.</param>
        /// <returns>True/False.</returns>
        public bool CheckAddressPairInTariff(int OFF_Id, int TAR_Id, int GZO_Id_From, int GZO_Id_To, int COU_Id_From, int COU_Id_To, string ZipCode_From, string ZipCode_To, string City_From, string City_To)
        {
            // Both ends of the address pair are sent explicitly under _From and _To names, so
            // their order matters.
            bool retBool = Util.CheckForNullBool(
                ExecuteScalar(
                    "k2_pr_check_address_pair_in_tariff",
                    "OFF_Id", OFF_Id,
                    "TAR_Id", TAR_Id,
                    "GZO_Id_From", GZO_Id_From,
                    "GZO_Id_To", GZO_Id_To,
                    "COU_Id_From", COU_Id_From,
                    "COU_Id_To", COU_Id_To,
                    "ZipCode_From", ZipCode_From,
                    "ZipCode_To", ZipCode_To,
                    "City_From", City_From,
                    "City_To", City_To
                )
            );
            return retBool;
        }

        /// <summary>
        /// Returns missed factor of a customer condition
        /// </summary>
        public decimal GetMissedFactor(int OFF_Id, int PCO_Id)
        {
            // The factor comes back as a plain decimal, with no way to tell a missing condition
            // from a real value.
            decimal PCO_MissedFactor = Util.CheckForNullDecimal(
                ExecuteScalar("k2_pr_get_missed_factor",
                              "OFF_Id", OFF_Id,
                              "PCO_Id", PCO_Id)
            );
            return PCO_MissedFactor;
        }

        /// <summary>
        /// This looks up the tariff id for a pair of price zones within one zone classification.
        /// </summary>
        public int GetTariff(int OFF_Id, int PZC_Id, int PZO_Id_From, int PZO_Id_To)
        {
            // The return is a non-nullable int, so a caller cannot tell "no tariff" apart from a
            // real id.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_pr_get_tariff",
                                    "OFF_Id", OFF_Id,
                                    "PZC_Id", PZC_Id,
                                    "PZO_Id_From", PZO_Id_From,
                                    "PZO_Id_To", PZO_Id_To
                                    ));
        }

        /// <summary>
        /// Retrieves information on resource prices and purchase amounts for each use date within a certain period.
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="EMP_Id">Employee</param>
        /// <param name="VHC_Id">Vehicle</param>
        /// <param name="SCO_Id">Service condition</param>
        /// <param name="StartDate">The start date of the period to check.</param>
        /// <param name="EndDate">The end date of the period to check.</param>
        /// <returns>Dataset with information on resource prices and purchase amounts for each use date.</returns>
        public DataSet GetResourceValuesForPeriod(int OFF_Id, int EMP_Id, int VHC_Id, int SCO_Id, DateTime StartDate, DateTime EndDate)
        {
            DataSet dsPriceData = ExecuteDataSet("k2_pr_get_resource_values_for_period",
                                                 "OFF_Id", OFF_Id,
                                                 "EMP_Id", EMP_Id,
                                                 "VHC_Id", VHC_Id,
                                                 "SCO_Id", SCO_Id,
                                                 "StartDate", StartDate,
                                                 "EndDate", EndDate);
            return dsPriceData;
        }
    }
}
