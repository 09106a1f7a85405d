/*
 * Plain property bags for assignment-list requests, with no logic. The employee, vehicle,
 * subcontractor, route, hub and trip create variants each name their own id field: EMP_Id, VHC_Id,
 * SCO_Id, ROU_Id, HUB_Id or TRI_Id. AccessCreateAssignmentListParameter and
 * AccessGetAssignmentListShipmentsParameter carry all of these ids at once. Unset ids arrive as 0
 * and unset flags as false.
 */
using Quavozo.K2.Model;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching.ShipmentLists
{
    /// <summary>
    /// Check-for-conflicts and set-active both key on ALI_Id; set-active adds the active flag, so
    /// leaving it unset sends false.
    /// </summary>
    public class AccessCheckForConflictsParameter 
    {
        public int OFF_Id { get; set; }
        public int ALI_Id { get; set; }
    }

    public class AccessSetActiveParameter 
    {
        public int OFF_Id { get; set; }
        public int ALI_Id { get; set; }
        public bool active { get; set; }
    }

    public class AccessGetAssignmentListParameter 
    {
        public int OFF_Id { get; set; }
        public int ALI_Id { get; set; }
        public int REP_Id { get; set; }
        public string groupKey { get; set; }
    }

    /// <summary>
    /// Names several resource ids at once plus a scanning batch; scanningBatchId here is
    /// camel-case, while AccessCreateAssignmentListParameter spells it ScanningBatchId.
    /// </summary>
    public class AccessCreateScanningBatchAssignmentListParameter 
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int HUB_Id { get; set; }
        public int scanningBatchId { get; set; }
        public string scanningBatchComment { get; set; }
    }


    /// <summary>
    /// The employee and vehicle variants match member for member except for EMP_Id versus VHC_Id;
    /// pickup, lineHaul, delivery, pointToPoint and groupByHub are independent bools, so any
    /// combination can be sent.
    /// </summary>
    public class AccessCreateEmployeeAssignmentListParameter 
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int WSE_Id { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from any date; this holds for orderDate in every class
        /// here that has it.
        /// </summary>
        public DateTime? orderDate { get; set; }
        public bool pickup { get; set; }
        public bool lineHaul { get; set; }
        public bool delivery { get; set; }
        public bool pointToPoint { get; set; }
        public bool groupByHub { get; set; }
        /// <summary>
        /// Present only in the employee, vehicle and get-shipments shapes; the subcontractor,
        /// route, hub and trip variants have no such member.
        /// </summary>
        public bool includeShipmentsWithoutWorkingSession { get; set; }
    }

    public class AccessCreateVehicleAssignmentListParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int VHC_Id { get; set; }
        public int WSE_Id { get; set; }
        public DateTime? orderDate { get; set; }
        public bool pickup { get; set; }
        public bool lineHaul { get; set; }
        public bool delivery { get; set; }
        public bool pointToPoint { get; set; }
        public bool groupByHub { get; set; }
        public bool includeShipmentsWithoutWorkingSession { get; set; }
    }

    /// <summary>
    /// The subcontractor and route variants share a shape apart from SCO_Id versus ROU_Id, and
    /// unlike the employee variant they take no WSE_Id.
    /// </summary>
    public class AccessCreateSubcontractorAssignmentListParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int SCO_Id { get; set; }
        public DateTime? orderDate { get; set; }
        public bool pickup { get; set; }
        public bool lineHaul { get; set; }
        public bool delivery { get; set; }
        public bool pointToPoint { get; set; }
        public bool groupByHub { get; set; }
    }

    public class AccessCreateRouteAssignmentListParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int ROU_Id { get; set; }
        public DateTime? orderDate { get; set; }
        public bool pickup { get; set; }
        public bool lineHaul { get; set; }
        public bool delivery { get; set; }
        public bool pointToPoint { get; set; }
        public bool groupByHub { get; set; }
    }

    /// <summary>
    /// The hub and trip variants drop OFF_Id_Resource, keeping only OFF_Id and USR_Id beside their
    /// own id.
    /// </summary>
    public class AccessCreateHubAssignmentListParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int HUB_Id { get; set; }
        public DateTime? orderDate { get; set; }
        public bool pickup { get; set; }
        public bool lineHaul { get; set; }
        public bool delivery { get; set; }
        public bool pointToPoint { get; set; }
        public bool groupByHub { get; set; }
    }

    public class AccessCreateTripAssignmentListParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int TRI_Id { get; set; }
        public DateTime? orderDate { get; set; }
        public bool pickup { get; set; }
        public bool lineHaul { get; set; }
        public bool delivery { get; set; }
        public bool pointToPoint { get; set; }
        public bool groupByHub { get; set; }
    }

    /// <summary>
    /// Carries the same seven resource ids as AccessCreateAssignmentListParameter but no orderDate,
    /// groupByHub or scanning-batch members.
    /// </summary>
    public class AccessGetAssignmentListShipmentsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int WSE_Id { get; set; }
        public int SCO_Id { get; set; }
        public int ROU_Id { get; set; }
        public int TRI_Id { get; set; }
        public int HUB_Id { get; set; }
        public bool includeShipmentsWithoutWorkingSession { get; set; }
    }

    /// <summary>
    /// Has groupByHub but none of the pickup, lineHaul, delivery or pointToPoint flags that the
    /// single-resource variants carry.
    /// </summary>
    public class AccessCreateAssignmentListParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int WSE_Id { get; set; }
        public int SCO_Id { get; set; }
        public int ROU_Id { get; set; }
        public int TRI_Id { get; set; }
        public int HUB_Id { get; set; }
        public DateTime? orderDate { get; set; }
        public bool groupByHub { get; set; }
        public int ScanningBatchId { get; set; }
        public string ScanningBatchComment { get; set; }
    }

    /// <summary>
    /// shis holds OfficeIdAndId values for the list named by ALI_Id; left unset it is null rather
    /// than an empty list.
    /// </summary>
    public class AccessCreateAssignmentListShipmentsParameter
    {
        public int OFF_Id { get; set; }
        public int ALI_Id { get; set; }
        public List<OfficeIdAndId> shis { get; set; }
    }

    /// <summary>
    /// dateFrom and dateTo are non-nullable, so an unset one is DateTime.MinValue; includeUnfiled,
    /// includeFiled and showInactive are separate flags, so filed and unfiled can both be set at
    /// once.
    /// </summary>
    public class AccessSearchParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int SHI_Id { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
        public bool includeUnfiled { get; set; }
        public bool includeFiled { get; set; }
        public bool showInactive { get; set; }
    }

}
