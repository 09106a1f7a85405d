/*
 * Carries OFF_Id, MNL_EMP_Id, MNL_VHC_Id, an MNL_DataTransmitted value, and nullable connect and
 * disconnect times.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileSaveNetworkDataLogParameter
{
    public int OFF_Id { get; set; }
    public int MNL_EMP_Id { get; set; }
    public int MNL_VHC_Id { get; set; }
    /// <summary>
    /// Being an int, MNL_DataTransmitted cannot hold values above int.MaxValue (2,147,483,647).
    /// </summary>
    public int MNL_DataTransmitted { get; set; }
    public DateTime? MNL_ConnectTime { get; set; }
    public DateTime? MNL_DisconnectTime { get; set; }
}
}
