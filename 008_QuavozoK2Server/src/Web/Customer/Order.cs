/*
 * Backs the customer web ordering screens with lookups of price lists, service and vehicle types,
 * products, addresses, statuses and other reference data. Each method makes a single call to a
 * named stored procedure through the inherited ExecuteDataSet or ExecuteScalar, giving parameters
 * as alternating name and value entries. Scalar results are converted by Util.CheckForNullBool or
 * Util.CheckForNullInteger, and DataSets are returned as received. GetCollectionPickupForOrder
 * alone builds its parameters from a delivery and an address model and turns the result into a
 * Delivery object.
 */
using Quavozo.K2.Model.Order;
using Quavozo.K2.Server;
using Quavozo.K2.Server.Orders;
using Quavozo.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Web.Customer
{
    public class Order : DatabaseAccess
    {

        /// <summary>
        /// The answer is a single scalar for the office, customer and PST_Id combination, turned
        /// into a bool by Util.CheckForNullBool.
        /// </summary>
        public bool GetReadyForInvoicing(int OFF_Id, int CUS_Id, int PST_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar($"k2_inetc_ord_get_readyforinvoicing",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "PST_Id", PST_Id }));
        }

        /// <summary>
        /// Same parameter set and conversion as GetReadyForInvoicing, but a different procedure.
        /// </summary>
        public bool GetValidOrder(int OFF_Id, int CUS_Id, int PST_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_inetc_ord_get_validorder",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "PST_Id", PST_Id }));
        }

        public DataSet GetPricelists(int OFF_Id, int CUS_Id, int REG_Id, DateTime orderDate)
        {


            // Only REG_Id and orderDate pass through NullIfZeroOrEmpty; OFF_Id and CUS_Id reach
            // the procedure exactly as given.
            return ExecuteDataSet($"k2_inetc_ord_get_price_lists",
                new object[] { "OFF_Id", OFF_Id,
                               "CUS_Id", CUS_Id,
                               "REG_Id", NullIfZeroOrEmpty(REG_Id),   
                               "OrderDate", NullIfZeroOrEmpty(orderDate) });

        }

        /// <summary>
        /// Service types are filtered by the chosen price list as well as the office and customer.
        /// </summary>
        public DataSet GetServiceTypes(int OFF_Id, int CUS_Id, int PLI_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_service_types",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "PLI_Id", PLI_Id });
        }

        /// <summary>
        /// Vehicle types depend on both the PST_Id and the price list, so both must be known before
        /// this is called.
        /// </summary>
        public DataSet GetVehicleTypes(int OFF_Id, int CUS_Id, int PST_Id, int PLI_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_vehicle_types",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "PST_Id", PST_Id, "PLI_Id", PLI_Id });
        }

        public DataSet GetCustomerProjects(int OFF_Id, int CUS_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_customer_projects",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// A null PTE_Id is boxed as a null reference in the parameter array, as is every other
        /// nullable argument in this class.
        /// </summary>
        public DataSet GetPackageTypes(int OFF_Id, int? PTE_Id)
        {
            return ExecuteDataSet("k2_inetc_get_package_types",
                new object[] {
                    "OFF_Id", OFF_Id,
                    "PTE_Id", PTE_Id
                        });
        }

        public DataSet GetCustomerProjectDescription(int OFF_Id, int CPR_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_customer_projectdescr",
                new object[] { "CPR_Id", CPR_Id });
        }

        public DataSet GetDeliveryOptions(int OFF_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_delivery_options",
                new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetProducts(int OFF_Id, int CUS_Id, int PST_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_products",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "PST_Id", PST_Id });
        }

        public DataSet GetLooseItems(int OFF_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_loose_items",
                new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetAddServices(int OFF_Id, int PLI_Id, int PST_Id)
        {
            return ExecuteDataSet("k2_inetc_ord_get_add_services",
                new object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PST_Id", PST_Id });
        }

        public DataSet GetInternetFrequentAddress(int OFF_Id, int IFA_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_internet_frequent_address",
                new object[] { "OFF_Id", OFF_Id, "IFA_Id", IFA_Id });
        }


        public DataSet GetCustomerVisitAddress(int OFF_Id, int CUS_Id)
        {
            return ExecuteDataSet("k2_inetc_ord_get_customer_visit_address",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// Returns the procedure's scalar for this office, customer and project name as an int via
        /// Util.CheckForNullInteger.
        /// </summary>
        public int GetOrCreateCustomerProject(int OFF_Id, int CUS_Id, string CPR_Name)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetc_ord_get_or_create_customer_project",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CPR_Name", CPR_Name }));
        }

        /// <summary>
        /// Looks up by project name rather than by id, with the same three parameters as the method
        /// above but a different procedure.
        /// </summary>
        public int GetPriceListForCustomerProject(int OFF_Id, int CUS_Id, string CPR_Name)
        {
            return Util.CheckForNullInteger(ExecuteScalar($"k2_inetc_ord_get_price_list_for_customer_project_name",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CPR_Name", CPR_Name }));

        }

        /// <summary>
        /// The scalar result is converted by Util.CheckForNullInteger, like the other int lookups
        /// here.
        /// </summary>
        public int GetPriceListId(int OFF_Id, int CUS_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar($"k2_inetc_ord_get_price_list_id",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id }));
        }

        public int GetDefaultVehicleTypeId(int OFF_Id, int CUS_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar($"k2_inetc_ord_get_default_pvt_id",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id }));

        }

        /// <summary>
        /// Statuses are narrowed by CRE_Id and PST_Id in addition to office and customer.
        /// </summary>
        public DataSet GetStatuses(int OFF_Id, int CUS_Id, int CRE_Id, int PST_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_statuses",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CRE_Id", CRE_Id, "PST_Id", PST_Id });
        }

        public DataSet GetNotificationAddresses(int OFF_Id, int CUS_Id, int CRE_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_notification_addresses",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CRE_Id", CRE_Id });
        }

        public DataSet GetNotificationTypes(int OFF_Id, int CUS_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_notification_types",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// Both this and the next method are keyed by IOS_Id; elements and search columns come from
        /// separate procedures.
        /// </summary>
        public DataSet GetInternetOrderElements(int OFF_Id, int IOS_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_internet_order_elements",
                new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });
        }

        public DataSet GetInternetOrderSearchColumns(int OFF_Id, int IOS_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_internet_order_search_columns",
                new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });
        }


        public DataSet GetMaterialSites(int OFF_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_material_sites",
                new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetProductGroups(int OFF_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_product_groups",
                new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Articles are selected by price list and product group, so a PLI_Id and a PRG_Id are both
        /// required.
        /// </summary>
        public DataSet GetArticles(int OFF_Id, int PLI_Id, int PRG_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_price_item_articles",
                new object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PRG_Id", PRG_Id });
        }

        public DataSet GetUnitsForPriceCollection(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_units_for_price_collection",
                new object[] { "OFF_Id", OFF_Id, "PCC_Id", PCC_Id });
        }

        /// <summary>
        /// A null SUP_Id is sent as a null reference rather than left out of the array.
        /// </summary>
        public DataSet GetVehicles(int OFF_Id, int? SUP_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_vehicles",
                new object[] { "OFF_Id", OFF_Id, "SUP_Id", SUP_Id });
        }

        public DataSet GetEmployees(int OFF_Id, int? SUP_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_employees",
                new object[] { "OFF_Id", OFF_Id, "SUP_Id", SUP_Id });
        }

        /// <summary>
        /// The keyword string and the ShowTerminalAddresses flag are passed on as given; the search
        /// itself happens in the procedure.
        /// </summary>
        public DataSet SearchAddresses(int OFF_Id, int CUS_Id, bool ShowTerminalAddresses, string keyWord)
        {
            return ExecuteDataSet($"k2_inetc_ord_search_addresses",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "ShowTerminalAddresses", ShowTerminalAddresses, "keyWord", keyWord });
        }

        public DataSet GetCustomerReferenceSettings(int OFF_Id, int CRE_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_customer_reference_settings",
                new object[] { "OFF_Id", OFF_Id, "CRE_Id", CRE_Id });
        }

        /// <summary>
        /// Calls a different procedure from Address.GetCountries, though both take only OFF_Id.
        /// </summary>
        public DataSet GetCountries(int OFF_Id)
        {
            return ExecuteDataSet($"k2_inetc_ord_countries",
                new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Mirror of GetCityForZipCode below: this one maps a city name to zip codes within one
        /// country.
        /// </summary>
        public DataSet GetZipCodeForCity(int OFF_Id, int COU_Id, string ACI_Name)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_zipcode_for_city",
                new object[] { "OFF_Id", OFF_Id, "COU_Id", COU_Id, "ACI_Name", ACI_Name });
        }

        public DataSet GetCityForZipCode(int OFF_Id, int COU_Id, string AZI_ZipCode)
        {
            return ExecuteDataSet($"k2_inetc_ord_get_city_for_zip_code",
                new object[] { "OFF_Id", OFF_Id, "COU_Id", COU_Id, "AZI_ZipCode", AZI_ZipCode });
        }


        /// <summary>
        /// Fills the parameters from del (customer, PST_Id, order date) and from startAddress
        /// fields. Both objects are dereferenced while the array is built, so a null del or
        /// startAddress throws NullReferenceException before the database is called.
        /// </summary>
        public Model.Order.Delivery GetCollectionPickupForOrder(int OFF_Id, int HUB_Id, DateTime? earliestPickup,
            DateTime? latestPickup, Model.Order.Delivery del, Quavozo.K2.Model.Order.Address startAddress)
        {
            DataSet ds;
            ds = ExecuteDataSet($"k2_inetc_ord_get_collection_pickup_for_order", new object[]
                    {
                        "OFF_Id", OFF_Id,
                        "HUB_Id", HUB_Id,
                        "EarliestPickup", earliestPickup,
                        "LatestPickup", latestPickup,
                        "CUS_Id", del.DEL_CUS_Id,
                        "ADR_AddrLine1", startAddress.ADR_AddrLine1,
                        "ADR_Company", startAddress.ADR_Company,
                        "ADR_Street", startAddress.ADR_Street,
                        "ADR_StreetNo", startAddress.ADR_StreetNo,
                        "ADR_ZipCode", startAddress.ADR_ZipCode,
                        "ADR_City", startAddress.ADR_City,
                        "PST_Id", del.DEL_PST_Id,
                        "DEL_OrderDate", del.DEL_OrderDate
                         });

            // The raw DataSet is turned into a Delivery by OrderDataStructure.LoadDelivery2
            // instead of being returned as is.
            return OrderDataStructure.LoadDelivery2(ds);
        }


    }

}
