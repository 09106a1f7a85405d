/*
 * Holds OFF_Id and a nullable fromTime, which stays null rather than a date if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetDeleteLogsAfterParameter
{
    public int OFF_Id { get; set; }
    public DateTime? fromTime { get; set; }
}
}
