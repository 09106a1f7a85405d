using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Data access for shipment attachments.
    /// </summary>
    public class Attachments : DatabaseAccess
    {
        /// <summary>
        /// Get all attachments of a certain type and period.
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="Mode">Type</param>
        /// <param name="DateFrom">From date</param>
        /// <param name="DateTo">To date</param>
        /// <returns>Attachment dataset with delivery and shipment information</returns>
        public DataSet GetAll(int OFF_Id, string Mode, DateTime DateFrom, DateTime DateTo)
        {
            // Mode is sent as the raw string with no case change, unlike
            // CollectionFreightCheck.GetAll.
            return ExecuteDataSet("k2_uas_get_all",
                                  "OFF_Id", OFF_Id,
                                  "Mode", Mode,
                                  "DateFrom", DateFrom,
                                  "DateTo", DateTo);
        }

        /// <summary>
        /// Save attachment
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="DEA_Id">Attachment</param>
        /// <param name="DEL_Id">Delivery</param>
        /// <param name="FreightBill">CMR-number</param>
        /// <returns>Attachment ID of saved shipment</returns>
        public int Save(int OFF_Id, int DEA_Id, int DEL_Id, string FreightBill)
        {
            // The procedure returns the attachment id, which is converted to a plain int.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_uas_save",
                              "OFF_Id", OFF_Id,
                              "DEA_Id", DEA_Id,
                              "DEL_Id", DEL_Id,
                              "FreightBill", FreightBill)
            );
        }

        /// <summary>
        /// Removes the file it self
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="DEA_Id">DeliveryAttachemnt - ID</param>
        /// <returns>True if no errors, false for errors</returns>
        public bool DeleteAttachment(int OFF_Id, int DEA_Id)
        {
            // The bool result comes from ExecuteNonQuery; per the summary, true means no errors.
            return ExecuteNonQuery("k2_uas_delete_attachment",
                                   "OFF_Id", OFF_Id,
                                   "DEA_Id", DEA_Id);
        }
    }
}
