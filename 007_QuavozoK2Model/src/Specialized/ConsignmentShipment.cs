/*
 * Maps shipment rows into one object through two loaders that share the private LoadBase.
 * LoadCandidate adds the POD time, the POD name and the logged pickup and delivery times, while
 * LoadConsignmentParent adds the POD name and the earliest and latest consigned shipment times.
 * Each loader reads only its own extra columns, so the other loader's properties keep whatever
 * they held. Both need every column that LoadBase reads, since a column name the row lacks makes
 * the DataRow indexer throw ArgumentException.
 */
namespace Quavozo.K2.Model.Specialized
{
    using System;
    using System.Data;

    using Quavozo.Utility;

    public class ConsignmentShipment : ModelBase
    {
        #region Properties

        public int      SHI_Id { get; set; }

        public int      DEL_Id { get; set; }

        public int      OFF_Id_Resource { get; set; }

        public int      VHC_Id { get; set; }

        public int      EMP_Id { get; set; }

        public int      SCO_Id { get; set; }

        public int      WSE_Id { get; set; }

        public int      STY_Id { get; set; }

        public int      PTC_Id { get; set; }

        public DateTime? PodDateTime { get; set; }

        public DateTime? SHI_LogPickupTime { get; set; }

        public DateTime? SHI_LogDeliveryTime { get; set; }
        
        public DateTime? EarliestConsignedShipment { get; set; }

        public DateTime? LatestConsignedShipment { get; set; }

        public string   PodName { get; set; }

        public string   SenderAddrLine1 { get; set; }

        public string   SenderStreetAddress { get; set; }

        public string   SenderZipCode { get; set; }

        public string   SenderCity { get; set; }

        public string   ReceiverAddrLine1 { get; set; }

        public string   ReceiverStreetAddress { get; set; }

        public string   ReceiverZipCode { get; set; }

        public string   ReceiverCity { get; set; }
        
        public string SHI_SubcontractorResource { get; set; }

        #endregion Properties

        #region Methods

        #region LoadCandidate

        /// <summary>
        /// Expects a row with the base columns plus PodDateTime, PodName, SHI_LogPickupTime and
        /// SHI_LogDeliveryTime; EarliestConsignedShipment and LatestConsignedShipment are not read
        /// here.
        /// </summary>
        public void LoadCandidate(DataRow dr)
        {
            LoadBase(dr);
            PodDateTime = Util.CheckForNullableDate(dr["PodDateTime"]);
            PodName = Util.CheckForNullString(dr["PodName"]);
            SHI_LogPickupTime = Util.CheckForNullableDate(dr["SHI_LogPickupTime"]);
            SHI_LogDeliveryTime = Util.CheckForNullableDate(dr["SHI_LogDeliveryTime"]);
        }

        #endregion LoadCandidate

        #region LoadConsignmentParent

        /// <summary>
        /// Expects the base columns plus PodName, EarliestConsignedShipment and
        /// LatestConsignedShipment; PodDateTime and both log times are not read here.
        /// </summary>
        public void LoadConsignmentParent(DataRow dr)
        {
            LoadBase(dr);
            PodName = Util.CheckForNullString(dr["PodName"]);
            EarliestConsignedShipment = Util.CheckForNullableDate(dr["EarliestConsignedShipment"]);
            LatestConsignedShipment = Util.CheckForNullableDate(dr["LatestConsignedShipment"]);
        }

        #endregion LoadConsignmentParent

        #region LoadBase

        private void LoadBase(DataRow dr)
        {
            // OFF_Id, SHI_Id, DEL_Id and STY_Id are cast directly, so a DBNull in any of them
            // throws InvalidCastException; the other ids go through Util.CheckForNullInteger.
            OFF_Id          = (int)dr["OFF_Id"];
            SHI_Id          = (int)dr["SHI_Id"];
            DEL_Id          = (int)dr["DEL_Id"];
            OFF_Id_Resource = Util.CheckForNullInteger(dr["OFF_Id_Resource"]);
            VHC_Id          = Util.CheckForNullInteger(dr["VHC_Id"]);
            EMP_Id          = Util.CheckForNullInteger(dr["EMP_Id"]);
            SCO_Id          = Util.CheckForNullInteger(dr["SCO_Id"]);
            WSE_Id          = Util.CheckForNullInteger(dr["WSE_Id"]);
            STY_Id          = (int)dr["STY_Id"];
            PTC_Id          = Util.CheckForNullInteger(dr["PTC_Id"]);
            
            // ToString turns a DBNull address column into an empty string, so after loading these
            // eight properties hold strings, not null.
            SenderAddrLine1 = dr["SenderAddrLine1"].ToString();
            SenderStreetAddress = dr["SenderStreetAddress"].ToString();
            SenderZipCode = dr["SenderZipCode"].ToString();
            SenderCity = dr["SenderCity"].ToString();
            ReceiverAddrLine1 = dr["ReceiverAddrLine1"].ToString();
            ReceiverStreetAddress = dr["ReceiverStreetAddress"].ToString();
            ReceiverZipCode = dr["ReceiverZipCode"].ToString();
            ReceiverCity = dr["ReceiverCity"].ToString();
            SHI_SubcontractorResource = Util.CheckForNullString(dr["SHI_SubcontractorResource"]);
        }

        #endregion LoadBase

        #endregion Methods
    }
}
