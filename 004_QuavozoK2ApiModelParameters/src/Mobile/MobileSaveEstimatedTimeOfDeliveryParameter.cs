/*
 * Carries OFF_Id, ETA_SHI_Id and ETA_OFF_Id_Resource, plus optional ETA_EMP_Id, ETA_VHC_Id and
 * ETA_EstimatedTime.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileSaveEstimatedTimeOfDeliveryParameter
{
    public int OFF_Id { get; set; }
    public int ETA_SHI_Id { get; set; }
    public int ETA_OFF_Id_Resource { get; set; }
    public int? ETA_EMP_Id { get; set; }
    public int? ETA_VHC_Id { get; set; }
    /// <summary>
    /// ETA_StartTime is non-nullable, so if never assigned it holds DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime ETA_StartTime { get; set; }
    public DateTime? ETA_EstimatedTime { get; set; }
}
}
