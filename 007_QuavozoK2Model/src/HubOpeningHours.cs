/*
 * Maps one opening-hours row: a nullable weekday id, an off-time flag and four nullable times.
 * Load reads the weekday from a column named WDY_Id and never sets HOH_HUB_Id, which stays 0.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class HubOpeningHours : ModelBase
 {
  public int HOH_Id { get; set; }
  public int HOH_HUB_Id { get; set; }
  public int? HOH_WDY_Id { get; set; }
  public bool HOH_OffTime { get; set; }
  public DateTime? HOH_Open { get; set; }
  public DateTime? HOH_Close { get; set; }
  public DateTime? HOH_LunchStart { get; set; }
  public DateTime? HOH_LunchEnd { get; set; }

  public void Load(DataRow dr)
  {
   OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
   HOH_Id = Util.CheckForNullInteger(dr["HOH_Id"]);
   HOH_WDY_Id = Util.CheckForNullableInteger(dr["WDY_Id"]);
   // This is the only direct cast here, so HOH_OffTime is the one column that must not be DBNull.
   HOH_OffTime = (bool) dr["HOH_OffTime"];
   HOH_Open = Util.CheckForNullableDate(dr["HOH_Open"]);
   HOH_Close = Util.CheckForNullableDate(dr["HOH_Close"]);
   HOH_LunchStart = Util.CheckForNullableDate(dr["HOH_LunchStart"]);
   HOH_LunchEnd = Util.CheckForNullableDate(dr["HOH_LunchEnd"]);
  }
 }
}
