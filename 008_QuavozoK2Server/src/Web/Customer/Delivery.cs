/*
 * Reads customer deliveries and their details, searches them, records ratings, checks ownership
 * and flags printed documents, all through stored procedures on the inherited DatabaseAccess
 * helpers. The read methods return the procedure's DataSet directly. The rating updates return
 * ExecuteNonQuery's bool. The ownership and print methods turn the procedure's scalar into a bool
 * by testing whether Util.CheckForNullInteger gives a value above zero. Three of the
 * current-delivery readers return null when OFF_Id is 0, so their callers must handle a null
 * DataSet.
 */
using System;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class Delivery : DatabaseAccess
    {
        /// <summary>
        /// This has no OFF_Id check, unlike GetCurrent, so an office id of 0 still reaches the
        /// procedure.
        /// </summary>
        public DataSet GetInternetDeliveriesInProgress(int OFF_Id, int CUS_Id, int IOS_Id)
        {
            return this.ExecuteDataSet(
                "k2_inetc_del_get_internet_deliveries_in_progress", 
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "IOS_Id", IOS_Id });
        }

        public DataSet GetCurrent(int OFF_Id, int CUS_Id, int IOS_Id)
        {
            // When the office id is 0, the method returns null without querying, so callers must
            // test for null as well as for an empty DataSet.
            if (OFF_Id == 0)
                return null;

            return this.ExecuteDataSet(
                "k2_inetc_del_get_current", 
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "IOS_Id", IOS_Id });
        }
        /// <summary>
        /// Besides CUS_Id, this sends the SUP_Id, SCO_Id, VHC_Id, EMP_Id and HUB_Id values and two
        /// flags to a k2_inet_ procedure, not a k2_inetc_ one. The cast to object makes the STY_Id
        /// argument bind to a NullIfZeroOrEmpty overload that takes object, not one that takes int.
        /// </summary>
        public DataSet GetCurrentNew(int OFF_Id, int CUS_Id, int SUP_Id, int SCO_Id, int VHC_Id, int EMP_Id, int HUB_Id, int IOS_Id, int? STY_Id, bool IncludeAll, bool pending)
        {
            if (OFF_Id == 0)
                return null;

            return this.ExecuteDataSet(
                "k2_inet_del_shi_get_current",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "SUP_Id", SUP_Id, "SCO_Id", SCO_Id, "VHC_Id", VHC_Id, "EMP_Id", EMP_Id, "HUB_Id", HUB_Id, "IOS_Id", IOS_Id, "STY_Id", NullIfZeroOrEmpty((object)STY_Id), "IncludeAll", IncludeAll, "pending", pending });
        }

        public DataSet GetArrivingDepartingCurrent(int OFF_Id, int CUS_Id, int IOS_Id)
        {
            if (OFF_Id == 0)
                return null;

            return this.ExecuteDataSet(
                "k2_inetc_del_get_arriving_departing_current",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "IOS_Id", IOS_Id });
        }        

        public DataSet GetSingle(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return this.ExecuteDataSet("k2_inetc_del_get_single", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id });
        }

        /// <summary>
        /// DEL_RatingDate is taken from DateTime.Now, the server's local clock when the call runs,
        /// so callers can't set the rating time.
        /// </summary>
        public bool UpdateDeliveryRating(int OFF_Id, int DEL_Id, int DEL_Rating)
        {
            return this.ExecuteNonQuery("k2_inet_update_delivery_rating", 
                new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id, "DEL_Rating", DEL_Rating, "DEL_RatingDate", System.DateTime.Now } );
        }
        /// <summary>
        /// Only the comment text is sent, with no date, so this call leaves the rating date alone.
        /// </summary>
        public bool UpdateDeliveryRatingComment(int OFF_Id, int DEL_Id, string DEL_RatingComment)
        {
            return this.ExecuteNonQuery("k2_inet_update_delivery_rating_comment",
                new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id, "DEL_RatingComment", DEL_RatingComment });
        }

        /// <summary>
        /// The array order differs from the signature (SenderCity and ReceiverCity come later), but
        /// each value sits right after its own name. A new filter must be added as a name and value
        /// pair. Nullable arguments such as DEL_Id, WeightMin and WeightMax are passed as they are,
        /// with no NullIfZeroOrEmpty conversion.
        /// </summary>
        public DataSet Search(int OFF_Id, int CUS_Id, int IOS_Id, int? DEL_Id, DateTime DateFrom, DateTime DateTo, bool UseCreateDate, string CustomerReference, string SenderCity, string ReceiverCity, string ProjectNumber, string CustomerProject, string SenderReference, string ReceiverReference, string FreightBill, string PackageId, string From, string To, string GoodsType, string ExtraId1, string ExtraId2, string ExtraId3, string ExtraId4, string ExtraId5, string ExtraId1PriceItem, decimal? WeightMin, decimal? WeightMax, bool LimitResult)
        {
            return this.ExecuteDataSet("k2_inetc_del_search", new object[] { 
                "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "IOS_Id", IOS_Id, "DEL_Id", DEL_Id,
                "DateFrom", DateFrom, "DateTo", DateTo, "UseCreateDate", UseCreateDate, 
                "CustomerReference", CustomerReference, "ProjectNumber", ProjectNumber, "CustomerProject", CustomerProject, "SenderReference", SenderReference, "ReceiverReference", ReceiverReference,
                "FreightBill", FreightBill, "PackageId", PackageId, "From", From, "To", To, "SenderCity", SenderCity, "ReceiverCity", ReceiverCity, "GoodsType", GoodsType,
                "ExtraId1", ExtraId1, "ExtraId2", ExtraId2, "ExtraId3", ExtraId3, "ExtraId4", ExtraId4, "ExtraId5", ExtraId5, "ExtraId1PriceItem", ExtraId1PriceItem, "WeightMin", WeightMin, "WeightMax", WeightMax, "LimitResult", LimitResult});
        }
        /// <summary>
        /// This takes the same filters as Search plus InvoiceNo, and sends them to
        /// k2_inet_del_search instead of k2_inetc_del_search.
        /// </summary>
        public DataSet SearchNew(int OFF_Id, int CUS_Id, int IOS_Id, int? DEL_Id, DateTime DateFrom, DateTime DateTo, bool UseCreateDate, string CustomerReference, string SenderCity, string ReceiverCity, string ProjectNumber, string CustomerProject, string SenderReference, string ReceiverReference, string FreightBill, string PackageId, int? InvoiceNo, string From, string To, string GoodsType, string ExtraId1, string ExtraId2, string ExtraId3, string ExtraId4, string ExtraId5, string ExtraId1PriceItem, decimal? WeightMin, decimal? WeightMax, bool LimitResult)
        {
            return this.ExecuteDataSet("k2_inet_del_search", new object[] { 
                "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "IOS_Id", IOS_Id, "DEL_Id", DEL_Id,
                "DateFrom", DateFrom, "DateTo", DateTo, "UseCreateDate", UseCreateDate, 
                "CustomerReference", CustomerReference, "ProjectNumber", ProjectNumber, "CustomerProject", CustomerProject, "SenderReference", SenderReference, "ReceiverReference", ReceiverReference,
                "FreightBill", FreightBill, "InvoiceNo", InvoiceNo, "PackageId", PackageId, "From", From, "To", To, "SenderCity", SenderCity, "ReceiverCity", ReceiverCity, "GoodsType", GoodsType,
                "ExtraId1", ExtraId1, "ExtraId2", ExtraId2, "ExtraId3", ExtraId3, "ExtraId4", ExtraId4, "ExtraId5", ExtraId5, "ExtraId1PriceItem", ExtraId1PriceItem, "WeightMin", WeightMin, "WeightMax", WeightMax, "LimitResult", LimitResult});
        }

        public DataSet GetAddServices(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return this.ExecuteDataSet("k2_inetc_del_get_add_services", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id });
        }

        public DataSet GetPackages(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return this.ExecuteDataSet("k2_inetc_del_get_packages", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id });
        }

        public DataSet GetPriceItems(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return this.ExecuteDataSet("k2_inetc_del_get_priceitems", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id });
        }

        public DataSet GetExpenses(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return this.ExecuteDataSet("k2_inetc_del_get_expenses", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id });
        }

        /// <summary>
        /// Ownership holds only when the converted scalar is greater than zero. A result of 0 or a
        /// negative number gives false.
        /// </summary>
        public bool CheckOwnership(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_del_check_ownership", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id })) > 0;
        }
        /// <summary>
        /// This follows the same positive-scalar rule as CheckOwnership, but calls the procedure
        /// for arrival and departure deliveries.
        /// </summary>
        public bool CheckOwnershipArrivalDeparture(int OFF_Id, int CUS_Id, int DEL_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_del_check_ownership_arrival_departure", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "DEL_Id", DEL_Id })) > 0;
        }

        /// <summary>
        /// Success means the converted scalar is positive. Any result of 0 or less reports false to
        /// the caller.
        /// </summary>
        public bool SaveFreightBillWasPrinted(int OFF_Id, int DEL_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_del_save_freightbill_printed",
                new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id })) > 0;
        }
        public bool SavePackageLabelsWerePrinted(int OFF_Id, int DEL_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inetc_del_save_package_labels_printed",
                new object[] { "OFF_Id", OFF_Id, "DEL_Id", DEL_Id })) > 0;
        }
    }
}
