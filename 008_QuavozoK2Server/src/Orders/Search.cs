/*
 * Runs customer, employee, subcontractor, trip, delivery and statistical-group searches for one
 * office. Each search turns a search-mode enum into an upper-case text token and sends it, with
 * the keyword and filters, to a named database search command through the inherited
 * ExecuteDataSet. Customer search builds its token from the enum name itself. The other mode-based
 * searches map chosen enum values one by one and send null for any value they do not list. Both
 * delivery searches share the same mapping and zip-range parsing, but SearchDeliveries accepts
 * more modes and returns the raw DataSet, while SearchOrderDataStructure converts its result into
 * a list of Delivery objects.
 */
using Quavozo.K2.Model.Order;
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using ModelSearch = Quavozo.K2.Model.Orders.Search;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Each method passes its parameters as one flat object array of alternating parameter names
    /// and values. Every name must stay directly before its value, because shifting one entry would
    /// pair each following name with the wrong value.
    /// </summary>
    public class Search : DatabaseAccess
    {
        #region Customer

        /// <summary>
        /// Search all matching customers.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public DataSet SearchCustomers(int OFF_Id, ModelSearch.CustomerSearchModes SearchMode, string KeyWord,
            bool DisplayTrashed, bool PayingCustomersOnly, int REG_Id)
        {
            // The token is the enum member name in upper case, so a member named Name is sent as
            // "NAME". Renaming a member of CustomerSearchModes changes the text the search command
            // receives, unlike the methods below, which map each value explicitly.
            return ExecuteDataSet("k2_search_customers", new object[]{
                "OFF_Id", OFF_Id,
                "SearchMode", SearchMode.ToString().ToUpper(),
                "KeyWord", KeyWord,
                "DisplayTrashed", DisplayTrashed,
                "PayingCustomersOnly", PayingCustomersOnly,
                "REG_Id", REG_Id
            });
        }

        #endregion Customer

        #region Employee

        /// <summary>
        /// Search all matching employees.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public DataSet SearchEmployees(int OFF_Id, ModelSearch.EmployeeSearchModes SearchMode, string KeyWord,
                                       bool DisplayTrashed, int REG_Id)
        {
            // The token stays null for any EmployeeSearchModes value that the switch does not
            // list, and that null is sent to the search command as the SearchMode value.
            string EMP_SearchMode = null;

            // Only three modes are mapped here. For these three, the tokens happen to match the
            // upper-cased enum names, but the explicit mapping keeps the sent text fixed even if
            // the enum names change.
            switch (SearchMode)
            {
                case ModelSearch.EmployeeSearchModes.Name: EMP_SearchMode = "NAME"; break;
                case ModelSearch.EmployeeSearchModes.FirstName: EMP_SearchMode = "FIRSTNAME"; break;
                case ModelSearch.EmployeeSearchModes.LastName: EMP_SearchMode = "LASTNAME"; break;
            }

            // KeyWord is passed exactly as given here, while the delivery searches wrap it in
            // Util.CheckForNullString first.
            return ExecuteDataSet("k2_search_employees", new object[]{
                "OFF_Id", OFF_Id,
                "SearchMode", EMP_SearchMode,
                "KeyWord", KeyWord,
                "DisplayTrashed", DisplayTrashed,
                "REG_Id", REG_Id
            });
        }

        #endregion Employee

        #region ServiceCompany

        /// <summary>
        /// Search all matching subcontractors.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public DataSet SearchSubcontractors(int OFF_Id,
            ModelSearch.ServiceCompanySearchModes SearchMode, string KeyWord, bool DisplayTrashed)
        {
            // Subcontractor search recognises a single mode, so every other
            // ServiceCompanySearchModes value leaves this as null.
            string SCO_SearchMode = null;

            // An if is used instead of a switch because only one mode produces a token. Any mode
            // added to the enum reaches the command as null unless it is added here.
            if (SearchMode == ModelSearch.ServiceCompanySearchModes.Name)
            {
                SCO_SearchMode = "NAME";
            }

            // There is no region filter here, unlike the customer, employee and delivery searches,
            // which all send REG_Id.
            return ExecuteDataSet("k2_search_subcontractors", new object[]{
                "OFF_Id", OFF_Id,
                "SearchMode", SCO_SearchMode,
                "KeyWord", KeyWord,
                "DisplayTrashed", DisplayTrashed
            });
        }

        #endregion ServiceCompany

        #region Trip

        /// <summary>
        /// Search all matching trips.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public DataSet SearchTrips(int OFF_Id, ModelSearch.TripSearchModes SearchMode, DateTime? DateFrom, DateTime? DateTo, string KeyWord, bool DisplayTrashed)
        {
            // The token stays null for any TripSearchModes value other than Code and Name.
            string TRI_SearchMode = null;

            switch (SearchMode)
            {
                case ModelSearch.TripSearchModes.Code: TRI_SearchMode = "CODE"; break;
                case ModelSearch.TripSearchModes.Name: TRI_SearchMode = "NAME"; break;
            }

            // DateFrom and DateTo are nullable and are sent as they are, so a caller can leave
            // either end of the date range open by passing null.
            return ExecuteDataSet("k2_search_trips", new object[]{
                "OFF_Id", OFF_Id,
                "SearchMode", TRI_SearchMode,
                "KeyWord", KeyWord,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "DisplayTrashed", DisplayTrashed
            });
        }

        #endregion Trip

        #region Delivery

        /// <summary>
        /// Search all order view matching deliveries.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public List<Delivery> SearchOrderDataStructure(int OFF_Id,
            ModelSearch.DeliverySearchModes SearchMode, string KeyWord,
            DateTime? DateFrom, DateTime? DateTo, bool DisplayTrashed, int REG_Id)
        {
            // The zip-code bounds start as empty strings. They are only filled when a zip-code
            // mode receives a keyword containing a hyphen, so every other search sends both bounds
            // empty.
            string ZipCodeFrom = "";
            string ZipCodeTo = "";

            // Any DeliverySearchModes value that the switch below does not list is sent as a null
            // SearchMode.
            string DEL_SearchMode = null;

            // This mapping matches the one in SearchDeliveries except that it has no cases for
            // TripId, CustomerStatisticalGroupId, ServiceType, Option, ExtrasExists,
            // DirectExpensesExists or ExtraId1 to ExtraId5. Those modes reach this command as
            // null. A new mode meant for both searches must be added to both switches.
            switch (SearchMode)
            {
                case ModelSearch.DeliverySearchModes.CustomerId:
                    DEL_SearchMode = "CUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.DeliveryId:
                    DEL_SearchMode = "DELIVERYID";
                    break;

                case ModelSearch.DeliverySearchModes.ShipmentId:
                    DEL_SearchMode = "SHIPMENTID";
                    break;

                case ModelSearch.DeliverySearchModes.PackageId:
                    DEL_SearchMode = "PACKAGEID";
                    break;

                case ModelSearch.DeliverySearchModes.FreightBill:
                    DEL_SearchMode = "FREIGHTBILL";
                    break;

                case ModelSearch.DeliverySearchModes.ServiceCompanyId:
                    DEL_SearchMode = "SERVICECOMPANYID";
                    break;

                case ModelSearch.DeliverySearchModes.ReceivedByEmployeeId:
                    DEL_SearchMode = "RECEIVEDBYEMPLOYEEID";
                    break;

                case ModelSearch.DeliverySearchModes.DispatchedByEmployeeId:
                    DEL_SearchMode = "DISPATCHEDBYEMPLOYEEID";
                    break;

                case ModelSearch.DeliverySearchModes.ScheduledDeliveriesByCustomerId:
                    DEL_SearchMode = "SCHEDULEDDELIVERIESBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.ScheduledDeliveriesAll:
                    DEL_SearchMode = "SCHEDULEDDELIVERIESALL";
                    break;

                case ModelSearch.DeliverySearchModes.ScheduledDeliveriesChildren:
                    DEL_SearchMode = "SCHEDULEDDELIVERIESCHILDREN";
                    break;

                case ModelSearch.DeliverySearchModes.ProjectNumber:
                    DEL_SearchMode = "PROJECTNUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.CustomerProject:
                    DEL_SearchMode = "CUSTOMERPROJECT";
                    break;

                case ModelSearch.DeliverySearchModes.DriverNumber:
                    DEL_SearchMode = "DRIVERNUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.VehicleNumber:
                    DEL_SearchMode = "VEHICLENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.WithoutResource:
                    DEL_SearchMode = "WITHOUTRESOURCE";
                    break;

                case ModelSearch.DeliverySearchModes.ToBeInvoicedByCustomerId:
                    DEL_SearchMode = "TOBEINVOICEDBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.ToBeInvoicedAll:
                    DEL_SearchMode = "TOBEINVOICEDALL";
                    break;

                case ModelSearch.DeliverySearchModes.InvoiceNumber:
                    DEL_SearchMode = "INVOICENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.CorrectionSuggestions:
                    DEL_SearchMode = "CORRECTIONSUGGESTIONS";
                    break;

                case ModelSearch.DeliverySearchModes.ZeroPriceToBeInvoiced:
                    DEL_SearchMode = "ZEROPRICETOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.KilometerPriceToBeInvoiced:
                    DEL_SearchMode = "KILOMETERPRICETOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.NotToBeInvoiced:
                    DEL_SearchMode = "NOTTOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.FromAddressByCustomerId:
                    DEL_SearchMode = "FROMADDRESSBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.ToAddressByCustomerId:
                    DEL_SearchMode = "TOADDRESSBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.FromAddress:
                    DEL_SearchMode = "FROMADDRESS";
                    break;

                // This token is "FROMZIPCODE" rather than the upper-cased enum name, so the
                // mapping here cannot be replaced by ToString().ToUpper() as in SearchCustomers.
                case ModelSearch.DeliverySearchModes.FromAddressZipCode:
                    // The zip-code modes call KeyWord.Contains before anything else, so they need
                    // a non-null KeyWord. Without a hyphen both bounds stay empty and only KeyWord
                    // carries the search. The split is done at the first hyphen, so "1-2-3" gives
                    // a lower bound of "1" and an upper bound of "2-3".
                    if (KeyWord.Contains("-"))
                    {
                        // The lower bound is everything before the first hyphen. For
                        // "10000-19999%", IndexOf('-') is 5, so ZipCodeFrom becomes "10000". Any
                        // leading or '%' characters in that part are kept.
                        ZipCodeFrom = KeyWord.Substring(0, KeyWord.IndexOf('-'));
                        // Because ZipCodeFrom.Length equals the hyphen index, the length argument
                        // covers exactly the characters after the hyphen. For "10000-19999%", that
                        // is Substring(6, 12 - 5 - 1 = 6), giving "19999%", and TrimEnd then
                        // removes every trailing '%' to leave "19999". An input of "5000-" gives
                        // Substring(5, 0), so the upper bound is empty.
                        ZipCodeTo = KeyWord.Substring(KeyWord.IndexOf('-') + 1, KeyWord.Length - ZipCodeFrom.Length - 1).TrimEnd('%');
                    }
                    // KeyWord itself is still sent unchanged next to the two bounds, so the
                    // command receives the original range text as well as its parts.
                    DEL_SearchMode = "FROMZIPCODE";
                    break;

                // The token is shortened to "FROMCITY", which differs from the enum name in the
                // same way as the zip-code tokens.
                case ModelSearch.DeliverySearchModes.FromAddressCity:
                    DEL_SearchMode = "FROMCITY";
                    break;

                case ModelSearch.DeliverySearchModes.ToAddress:
                    DEL_SearchMode = "TOADDRESS";
                    break;

                // This parses the range exactly as the FromAddressZipCode case does, and only the
                // token differs. Both copies, and the two in SearchDeliveries, must be kept
                // identical for the two searches to read ranges the same way.
                case ModelSearch.DeliverySearchModes.ToAddressZipCode:
                    if (KeyWord.Contains("-"))
                    {
                        ZipCodeFrom = KeyWord.Substring(0, KeyWord.IndexOf('-'));
                        ZipCodeTo = KeyWord.Substring(KeyWord.IndexOf('-') + 1, KeyWord.Length - ZipCodeFrom.Length - 1).TrimEnd('%');
                    }
                    DEL_SearchMode = "TOZIPCODE";
                    break;

                // The token "TOCITY" is shortened in the same way as "FROMCITY".
                case ModelSearch.DeliverySearchModes.ToAddressCity:
                    DEL_SearchMode = "TOCITY";
                    break;

                case ModelSearch.DeliverySearchModes.AllDeliveries:
                    DEL_SearchMode = "ALLDELIVERIES";
                    break;

                case ModelSearch.DeliverySearchModes.NoPriceToBeInvoiced:
                    DEL_SearchMode = "NOPRICETOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.SendersReferenceNumber:
                    DEL_SearchMode = "SENDERSREFERENCENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.ReceiversReferenceNumber:
                    DEL_SearchMode = "RECEIVERSREFERENCENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.CollectionFreight:
                    DEL_SearchMode = "COLLECTIONFREIGHT";
                    break;

                case ModelSearch.DeliverySearchModes.NoPOD:
                    DEL_SearchMode = "NOPOD";
                    break;

                case ModelSearch.DeliverySearchModes.CollectionFreightChildren:
                    DEL_SearchMode = "COLLECTIONFREIGHTCHILDREN";
                    break;

                case ModelSearch.DeliverySearchModes.ContainerId:
                    DEL_SearchMode = "CONTAINERID";
                    break;

                case ModelSearch.DeliverySearchModes.Consignments:
                    DEL_SearchMode = "CONSIGNMENTS";
                    break;

                case ModelSearch.DeliverySearchModes.ConsignmentChildren:
                    DEL_SearchMode = "CONSIGNMENTCHILDREN";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackages:
                    DEL_SearchMode = "MISSEDPACKAGES";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackagesCustomerId:
                    DEL_SearchMode = "MISSEDPACKAGESCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackagesPackageId:
                    DEL_SearchMode = "MISSEDPACKAGESPACKAGEID";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackagesFreightBill:
                    DEL_SearchMode = "MISSEDPACKAGESFREIGHTBILL";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsCode:
                    DEL_SearchMode = "PRICEITEMSCODE";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId1:
                    DEL_SearchMode = "PRICEITEMSEXTRAID1";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId2:
                    DEL_SearchMode = "PRICEITEMSEXTRAID2";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId3:
                    DEL_SearchMode = "PRICEITEMSEXTRAID3";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId4:
                    DEL_SearchMode = "PRICEITEMSEXTRAID4";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId5:
                    DEL_SearchMode = "PRICEITEMSEXTRAID5";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId6:
                    DEL_SearchMode = "PRICEITEMSEXTRAID6";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId7:
                    DEL_SearchMode = "PRICEITEMSEXTRAID7";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId8:
                    DEL_SearchMode = "PRICEITEMSEXTRAID8";
                    break;

                case ModelSearch.DeliverySearchModes.ExternalId:
                    DEL_SearchMode = "EXTERNALID";
                    break;

                case ModelSearch.DeliverySearchModes.Trail:
                    DEL_SearchMode = "TRAIL";
                    break;

                // This is the last mapped mode. Any DeliverySearchModes member added later reaches
                // this command as null unless a case is added here.
                case ModelSearch.DeliverySearchModes.CompletedCorrections:
                    DEL_SearchMode = "COMPLETEDCORRECTIONS";
                    break;
            }

            // KeyWord goes through Util.CheckForNullString before being sent, while the nullable
            // dates go as they are, so a missing date stays null instead of being converted.
            DataSet ds = ExecuteDataSet("k2_search_order_data_structure", new object[]{
                "OFF_Id", OFF_Id,
                "SearchMode", DEL_SearchMode,
                "KeyWord", Util.CheckForNullString(KeyWord),
                "ZipCodeFrom", ZipCodeFrom,
                "ZipCodeTo", ZipCodeTo,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "DisplayTrashed", DisplayTrashed,
                "REG_Id", REG_Id
            });

            // The DataSet is not returned. It is handed to OrderDataStructure.LoadDeliveries,
            // which builds the List of Delivery that this method returns.
            return OrderDataStructure.LoadDeliveries(ds);
        }

        /// <summary>
        /// Search all matching deliveries.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public DataSet SearchDeliveries(int OFF_Id,
            ModelSearch.DeliverySearchModes SearchMode, string KeyWord,
            DateTime DateFrom, DateTime DateTo, bool DisplayTrashed, int REG_Id)
        {
            // The bounds default to empty here too and are only set by the two zip-code cases
            // below.
            string ZipCodeFrom = "";
            string ZipCodeTo = "";

            // Modes that the switch does not map are sent as a null SearchMode, the same as in
            // SearchOrderDataStructure.
            string DEL_SearchMode = null;

            // This switch maps every mode that SearchOrderDataStructure maps, using the same
            // tokens, plus the extra modes noted at their cases. Changing a shared token in one
            // method without the other makes the two searches send different text for the same
            // mode.
            switch (SearchMode)
            {
                case ModelSearch.DeliverySearchModes.CustomerId:
                    DEL_SearchMode = "CUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.DeliveryId:
                    DEL_SearchMode = "DELIVERYID";
                    break;

                case ModelSearch.DeliverySearchModes.ShipmentId:
                    DEL_SearchMode = "SHIPMENTID";
                    break;

                case ModelSearch.DeliverySearchModes.PackageId:
                    DEL_SearchMode = "PACKAGEID";
                    break;

                case ModelSearch.DeliverySearchModes.FreightBill:
                    DEL_SearchMode = "FREIGHTBILL";
                    break;

                case ModelSearch.DeliverySearchModes.ServiceCompanyId:
                    DEL_SearchMode = "SERVICECOMPANYID";
                    break;

                // TripId and CustomerStatisticalGroupId have tokens only in this method. The
                // order-structure search sends null for them.
                case ModelSearch.DeliverySearchModes.TripId:
                    DEL_SearchMode = "TRIPID";
                    break;

                case ModelSearch.DeliverySearchModes.CustomerStatisticalGroupId:
                    DEL_SearchMode = "CUSTOMERSTATISTICALGROUPID";
                    break;

                case ModelSearch.DeliverySearchModes.ReceivedByEmployeeId:
                    DEL_SearchMode = "RECEIVEDBYEMPLOYEEID";
                    break;

                case ModelSearch.DeliverySearchModes.DispatchedByEmployeeId:
                    DEL_SearchMode = "DISPATCHEDBYEMPLOYEEID";
                    break;

                case ModelSearch.DeliverySearchModes.ScheduledDeliveriesByCustomerId:
                    DEL_SearchMode = "SCHEDULEDDELIVERIESBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.ScheduledDeliveriesAll:
                    DEL_SearchMode = "SCHEDULEDDELIVERIESALL";
                    break;

                case ModelSearch.DeliverySearchModes.ScheduledDeliveriesChildren:
                    DEL_SearchMode = "SCHEDULEDDELIVERIESCHILDREN";
                    break;

                case ModelSearch.DeliverySearchModes.ProjectNumber:
                    DEL_SearchMode = "PROJECTNUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.CustomerProject:
                    DEL_SearchMode = "CUSTOMERPROJECT";
                    break;

                case ModelSearch.DeliverySearchModes.DriverNumber:
                    DEL_SearchMode = "DRIVERNUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.VehicleNumber:
                    DEL_SearchMode = "VEHICLENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.WithoutResource:
                    DEL_SearchMode = "WITHOUTRESOURCE";
                    break;

                case ModelSearch.DeliverySearchModes.ToBeInvoicedByCustomerId:
                    DEL_SearchMode = "TOBEINVOICEDBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.ToBeInvoicedAll:
                    DEL_SearchMode = "TOBEINVOICEDALL";
                    break;

                case ModelSearch.DeliverySearchModes.InvoiceNumber:
                    DEL_SearchMode = "INVOICENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.CorrectionSuggestions:
                    DEL_SearchMode = "CORRECTIONSUGGESTIONS";
                    break;

                case ModelSearch.DeliverySearchModes.ZeroPriceToBeInvoiced:
                    DEL_SearchMode = "ZEROPRICETOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.KilometerPriceToBeInvoiced:
                    DEL_SearchMode = "KILOMETERPRICETOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.NotToBeInvoiced:
                    DEL_SearchMode = "NOTTOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.FromAddressByCustomerId:
                    DEL_SearchMode = "FROMADDRESSBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.ToAddressByCustomerId:
                    DEL_SearchMode = "TOADDRESSBYCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.FromAddress:
                    DEL_SearchMode = "FROMADDRESS";
                    break;

                // Zip-range parsing is the same as in SearchOrderDataStructure, and it again needs
                // a non-null KeyWord because Contains is called on it directly.
                case ModelSearch.DeliverySearchModes.FromAddressZipCode:
                    if (KeyWord.Contains("-"))
                    {
                        // With a leading hyphen, as in "-9999", IndexOf gives 0, so the lower
                        // bound is empty and the upper bound is Substring(1, 5 - 0 - 1 = 4), which
                        // is "9999".
                        ZipCodeFrom = KeyWord.Substring(0, KeyWord.IndexOf('-'));
                        ZipCodeTo = KeyWord.Substring(KeyWord.IndexOf('-') + 1, KeyWord.Length - ZipCodeFrom.Length - 1).TrimEnd('%');
                    }
                    DEL_SearchMode = "FROMZIPCODE";
                    break;

                // The shortened "FROMCITY" token matches the one sent by SearchOrderDataStructure.
                case ModelSearch.DeliverySearchModes.FromAddressCity:
                    DEL_SearchMode = "FROMCITY";
                    break;

                case ModelSearch.DeliverySearchModes.ToAddress:
                    DEL_SearchMode = "TOADDRESS";
                    break;

                // The to-address range is split in the same way and sets the same two bounds, so
                // only the token tells the command which address side the range applies to.
                case ModelSearch.DeliverySearchModes.ToAddressZipCode:
                    if (KeyWord.Contains("-"))
                    {
                        ZipCodeFrom = KeyWord.Substring(0, KeyWord.IndexOf('-'));
                        ZipCodeTo = KeyWord.Substring(KeyWord.IndexOf('-') + 1, KeyWord.Length - ZipCodeFrom.Length - 1).TrimEnd('%');
                    }
                    DEL_SearchMode = "TOZIPCODE";
                    break;

                case ModelSearch.DeliverySearchModes.ToAddressCity:
                    DEL_SearchMode = "TOCITY";
                    break;

                case ModelSearch.DeliverySearchModes.AllDeliveries:
                    DEL_SearchMode = "ALLDELIVERIES";
                    break;

                case ModelSearch.DeliverySearchModes.NoPriceToBeInvoiced:
                    DEL_SearchMode = "NOPRICETOBEINVOICED";
                    break;

                case ModelSearch.DeliverySearchModes.SendersReferenceNumber:
                    DEL_SearchMode = "SENDERSREFERENCENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.ReceiversReferenceNumber:
                    DEL_SearchMode = "RECEIVERSREFERENCENUMBER";
                    break;

                case ModelSearch.DeliverySearchModes.CollectionFreight:
                    DEL_SearchMode = "COLLECTIONFREIGHT";
                    break;

                case ModelSearch.DeliverySearchModes.NoPOD:
                    DEL_SearchMode = "NOPOD";
                    break;

                case ModelSearch.DeliverySearchModes.CollectionFreightChildren:
                    DEL_SearchMode = "COLLECTIONFREIGHTCHILDREN";
                    break;

                case ModelSearch.DeliverySearchModes.ContainerId:
                    DEL_SearchMode = "CONTAINERID";
                    break;

                case ModelSearch.DeliverySearchModes.Consignments:
                    DEL_SearchMode = "CONSIGNMENTS";
                    break;

                case ModelSearch.DeliverySearchModes.ConsignmentChildren:
                    DEL_SearchMode = "CONSIGNMENTCHILDREN";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackages:
                    DEL_SearchMode = "MISSEDPACKAGES";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackagesCustomerId:
                    DEL_SearchMode = "MISSEDPACKAGESCUSTOMERID";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackagesPackageId:
                    DEL_SearchMode = "MISSEDPACKAGESPACKAGEID";
                    break;

                case ModelSearch.DeliverySearchModes.MissedPackagesFreightBill:
                    DEL_SearchMode = "MISSEDPACKAGESFREIGHTBILL";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsCode:
                    DEL_SearchMode = "PRICEITEMSCODE";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId1:
                    DEL_SearchMode = "PRICEITEMSEXTRAID1";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId2:
                    DEL_SearchMode = "PRICEITEMSEXTRAID2";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId3:
                    DEL_SearchMode = "PRICEITEMSEXTRAID3";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId4:
                    DEL_SearchMode = "PRICEITEMSEXTRAID4";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId5:
                    DEL_SearchMode = "PRICEITEMSEXTRAID5";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId6:
                    DEL_SearchMode = "PRICEITEMSEXTRAID6";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId7:
                    DEL_SearchMode = "PRICEITEMSEXTRAID7";
                    break;

                case ModelSearch.DeliverySearchModes.PriceItemsExtraId8:
                    DEL_SearchMode = "PRICEITEMSEXTRAID8";
                    break;

                case ModelSearch.DeliverySearchModes.ExternalId:
                    DEL_SearchMode = "EXTERNALID";
                    break;

                case ModelSearch.DeliverySearchModes.Trail:
                    DEL_SearchMode = "TRAIL";
                    break;

                // ServiceType, Option, ExtrasExists and DirectExpensesExists are recognised only
                // by this method.
                case ModelSearch.DeliverySearchModes.ServiceType:
                    DEL_SearchMode = "SERVICETYPE";
                    break;

                case ModelSearch.DeliverySearchModes.Option:
                    DEL_SearchMode = "OPTION";
                    break;

                case ModelSearch.DeliverySearchModes.ExtrasExists:
                    DEL_SearchMode = "EXTRASEXISTS";
                    break;

                case ModelSearch.DeliverySearchModes.DirectExpensesExists:
                    DEL_SearchMode = "DIRECTEXPENSESEXISTS";
                    break;

                case ModelSearch.DeliverySearchModes.CompletedCorrections:
                    DEL_SearchMode = "COMPLETEDCORRECTIONS";
                    break;

                // ExtraId1 to ExtraId5 produce tokens separate from PriceItemsExtraId1 to
                // PriceItemsExtraId8, and they exist only in this method.
                case ModelSearch.DeliverySearchModes.ExtraId1:
                    DEL_SearchMode = "EXTRAID1";
                    break;

                case ModelSearch.DeliverySearchModes.ExtraId2:
                    DEL_SearchMode = "EXTRAID2";
                    break;

                case ModelSearch.DeliverySearchModes.ExtraId3:
                    DEL_SearchMode = "EXTRAID3";
                    break;

                case ModelSearch.DeliverySearchModes.ExtraId4:
                    DEL_SearchMode = "EXTRAID4";
                    break;

                case ModelSearch.DeliverySearchModes.ExtraId5:
                    DEL_SearchMode = "EXTRAID5";
                    break;
            }

            // The dates are non-nullable DateTime values here, unlike in SearchOrderDataStructure,
            // and each one goes through NullIfZeroOrEmpty before being sent. KeyWord goes through
            // Util.CheckForNullString as in the other delivery search.
            return ExecuteDataSet("k2_search_deliveries", new object[]{
                "OFF_Id", OFF_Id,
                "SearchMode", DEL_SearchMode,
                "KeyWord", Util.CheckForNullString(KeyWord),
                "ZipCodeFrom", ZipCodeFrom,
                "ZipCodeTo", ZipCodeTo,
                "DateFrom", NullIfZeroOrEmpty(DateFrom),
                "DateTo", NullIfZeroOrEmpty(DateTo),
                "DisplayTrashed", DisplayTrashed,
                "REG_Id", REG_Id
            });
        }

        #endregion Delivery

        #region Customer Statistical Group

        /// <summary>
        /// Search customer statistical groups.
        /// </summary>
        /// <param name="OFF_Id">Current office.</param>
        public DataSet SearchCustomerStatisticalGroup(int OFF_Id, string KeyWord, bool DisplayTrashed)
        {
            // This search has no mode, so KeyWord is the only text filter, and it is sent without
            // the CheckForNullString wrapping used for deliveries.
            return ExecuteDataSet("k2_search_customer_statistical_groups", new object[]{
                "OFF_Id", OFF_Id,
                "KeyWord", KeyWord,
                "DisplayTrashed", DisplayTrashed
            });
        }

        #endregion Customer Statistical Group
    }
}
