/*
 * Maps database rows onto two model classes: an assignment list header and the shipment entries
 * that belong to it. Each Load reads its columns by name from a DataRow, casting required columns
 * directly and passing optional ones through the Quavozo.Utility helpers. Because the DataRow
 * indexer throws on an unknown column name and a direct cast throws on DBNull, the source row must
 * carry every column read and hold values in every cast column. The header's Shipments and
 * Deliveries lists are created by the constructor and are never touched by Load, so they are
 * filled separately.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Order;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Header of an assignment list; ALI_Id and ALI_USR_Id are required ints, while the other
    /// ..._Id references are nullable and read through CheckForNullableInteger.
    /// </summary>
    public class AssignmentList : ModelBase
    {
        public int ALI_Id { get; set; }
        public int ALI_USR_Id { get; set; }
        public int? ALI_OFF_Id_Resource { get; set; }
        public int? ALI_EMP_Id { get; set; }
        public int? ALI_VHC_Id { get; set; }
        public int? ALI_WSE_Id { get; set; }
        public int? ALI_SCO_Id { get; set; }
        public int? ALI_ROU_Id { get; set; }
        public int? ALI_HUB_Id { get; set; }
        public int? ALI_TRI_Id { get; set; }
        public DateTime ALI_CreateDate { get; set; }
        public DateTime? ALI_OrderDate { get; set; }
        public bool ALI_Pickup { get; set; }
        public bool ALI_LineHaul { get; set; }
        public bool ALI_Delivery { get; set; }
        public bool ALI_PointToPoint { get; set; }
        public bool ALI_GroupByHub { get; set; }
        public int? ALI_ScanningBatchId { get; set; }
        public string ALI_ScanningBatchComment { get; set; }
        public bool ALI_IncludeShipmentsWithoutWorkingSession { get; set; }
        public string ALI_Url { get; set; }
        public bool ALI_Printed { get; set; }
        public bool ALI_Active { get; set; }
        public List<AssignmentListShipment> Shipments { get; set; }
        public List<Delivery> Deliveries { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so a fresh instance, and one that has only been
        /// through Load, can be enumerated or added to without a null check.
        /// </summary>
        public AssignmentList()
        {
            Shipments = new List<AssignmentListShipment>();
            Deliveries = new List<Delivery>();
        }

        /// <summary>
        /// Also sets the inherited OFF_Id from the row; fields are assigned one by one, so if a
        /// cast fails partway the earlier fields keep their new values and the later ones keep
        /// their old ones.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ALI_Id = (int)dr["ALI_Id"];
            ALI_USR_Id = (int)dr["ALI_USR_Id"];
            ALI_OFF_Id_Resource = dr["ALI_OFF_Id_Resource"].CheckForNullableInteger();
            ALI_EMP_Id = dr["ALI_EMP_Id"].CheckForNullableInteger();
            ALI_VHC_Id = dr["ALI_VHC_Id"].CheckForNullableInteger();
            ALI_WSE_Id = dr["ALI_WSE_Id"].CheckForNullableInteger();
            ALI_SCO_Id = dr["ALI_SCO_Id"].CheckForNullableInteger();
            ALI_ROU_Id = dr["ALI_ROU_Id"].CheckForNullableInteger();
            ALI_HUB_Id = dr["ALI_HUB_Id"].CheckForNullableInteger();
            ALI_TRI_Id = dr["ALI_TRI_Id"].CheckForNullableInteger();
            ALI_CreateDate = (DateTime)dr["ALI_CreateDate"];
            ALI_OrderDate = dr["ALI_OrderDate"].CheckForNullableDate();
            ALI_Pickup = (bool)dr["ALI_Pickup"];
            ALI_LineHaul = (bool)dr["ALI_LineHaul"];
            ALI_Delivery = (bool)dr["ALI_Delivery"];
            ALI_PointToPoint = (bool)dr["ALI_PointToPoint"];
            ALI_GroupByHub = (bool)dr["ALI_GroupByHub"];
            ALI_ScanningBatchId = dr["ALI_ScanningBatchId"].CheckForNullableInteger();
            // ALI_ScanningBatchComment and ALI_Url are cast, not checked, so a DBNull in either
            // throws InvalidCastException even though the batch id above may be null.
            ALI_ScanningBatchComment = (string)dr["ALI_ScanningBatchComment"];
            ALI_IncludeShipmentsWithoutWorkingSession = (bool)dr["ALI_IncludeShipmentsWithoutWorkingSession"];
            ALI_Url = (string)dr["ALI_Url"];
            ALI_Printed = (bool)dr["ALI_Printed"];
            ALI_Active = (bool)dr["ALI_Active"];
        }
    }

    /// <summary>
    /// One shipment entry of an assignment list; all four columns, including ALS_GroupKey, are read
    /// by direct cast, so none may be DBNull.
    /// </summary>
    public class AssignmentListShipment : ModelBase
    {
        public int SHI_Id { get; set; }
        public int DEL_Id { get; set; }
        public string ALS_GroupKey { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SHI_Id = (int)dr["SHI_Id"];
            DEL_Id = (int)dr["DEL_Id"];
            ALS_GroupKey = (string)dr["ALS_GroupKey"];
        }
    }
}
