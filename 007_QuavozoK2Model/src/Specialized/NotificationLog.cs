/*
 * Holds one notification log row together with its MPL_ columns, loaded from a DataRow either by
 * the row constructor or by Load. Load first calls LoadAsSearchResult for the inherited OFF_Id and
 * then reads the NOL_ and MPL_ columns. The NOL_ columns that are cast directly must be non-null,
 * while the MPL_ columns and the optional NOL_ ids and times pass through Util helpers.
 */
namespace Quavozo.K2.Model.Specialized
{
    using System;
    using System.Data;

    using Quavozo.Utility;

    public class NotificationLog : ModelBase
    {
        #region Properties

        public int      NOL_Id { get; set; }

        public int      NOL_MPL_Id { get; set; }

        public int      NOL_MET_Id { get; set; }

        public int      NOL_REP_Id { get; set; }

        public int      NOL_DEL_Id { get; set; }
     
        public string   NOL_Receiver { get; set; }

        public DateTime NOL_Date { get; set; }

        public DateTime NOL_EarliestDeliveryDateTime { get; set; }

        public DateTime NOL_LatestDeliveryDateTime { get; set; }

        public DateTime? NOL_EstimatedPickupTime { get; set; }

        public DateTime? NOL_EstimatedDeliveryTime { get; set; }

        public int      MPL_Id { get; set; }

        public string   MPL_Sender { get; set; }

        public string   MPL_Subject { get; set; }

        public string   MPL_Body { get; set; }

        public bool     MPL_HasAttachments { get; set; }

        public bool     MPL_ResultOk { get; set; }

        public string   MPL_ErrorMessage { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Starts the receiver, sender and subject as empty strings, so they are not null before
        /// loading; MPL_Body and MPL_ErrorMessage start as null.
        /// </summary>
        public NotificationLog()
        {
            NOL_Receiver    = string.Empty;
            MPL_Sender      = string.Empty;
            MPL_Subject     = string.Empty;
        }

        /// <summary>
        /// Skips the defaults of the parameterless constructor and fills the object from the row,
        /// so the row must hold every column that Load reads, or the DataRow indexer throws
        /// ArgumentException.
        /// </summary>
        public NotificationLog(DataRow dr)
        {
            Load(dr);
        }

        #endregion Constructors

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Reads only OFF_Id; Load calls it first and then reads the rest.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        #endregion LoadAsSearchResult

        #region Load

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            NOL_Id                      = (int)dr["NOL_Id"];
            NOL_MPL_Id                  = Util.CheckForNullInteger(dr["NOL_MPL_Id"]);
            NOL_MET_Id                  = Util.CheckForNullInteger(dr["NOL_MET_Id"]);
            NOL_REP_Id                  = (int)dr["NOL_REP_Id"];
            NOL_DEL_Id                  = (int)dr["NOL_DEL_Id"];
            // NOL_Receiver and the three NOL_ dates use direct casts and throw
            // InvalidCastException on DBNull, unlike the Util-wrapped columns around them.
            NOL_Receiver                = (string)dr["NOL_Receiver"];
            NOL_Date                    = (DateTime)dr["NOL_Date"];
            NOL_EarliestDeliveryDateTime = (DateTime)dr["NOL_EarliestDeliveryDateTime"];
            NOL_LatestDeliveryDateTime =  (DateTime)dr["NOL_LatestDeliveryDateTime"];
            NOL_EstimatedPickupTime     = Util.CheckForNullableDate(dr["NOL_EstimatedPickupTime"]);
            NOL_EstimatedDeliveryTime   = Util.CheckForNullableDate(dr["NOL_EstimatedDeliveryTime"]);
            MPL_Id                      = Util.CheckForNullInteger(dr["MPL_Id"]);
            MPL_Sender                  = Util.CheckForNullableString(dr["MPL_Sender"]);
            MPL_Subject                 = Util.CheckForNullableString(dr["MPL_Subject"]);
            MPL_Body                    = Util.CheckForNullableString(dr["MPL_Body"]);
            MPL_HasAttachments          = Util.CheckForNullBool(dr["MPL_HasAttachments"]);
            MPL_ResultOk                = Util.CheckForNullBool(dr["MPL_ResultOk"]);
            MPL_ErrorMessage            = Util.CheckForNullableString(dr["MPL_ErrorMessage"]);
        }
        #endregion Load

        #endregion Methods
    }
}
