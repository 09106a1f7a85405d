/*
 * Holds one free-text message row from a DataRow: its text, flags, two timestamps and several
 * optional links kept as nullable ints. LoadAsSearchResult reads only OFF_Id. Load calls it first
 * and then reads every remaining column.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class FreeTextMessage : ModelBase
 {
  public int FTM_Id { get; set; }
  public int? FTM_EMP_OFF_Id { get; set; }
  public int? FTM_EMP_Id { get; set; }
  public int? FTM_EMP_Id_Outgoing { get; set; }
  public int? FTM_VHC_OFF_Id { get; set; }
  public int? FTM_VHC_Id { get; set; }
  public int? FTM_SHI_Id { get; set; }
  public bool FTM_Outgoing { get; set; }
  public bool FTM_Confirmed { get; set; }
  public string FTM_Text { get; set; }
  public DateTime FTM_Created { get; set; }
  public bool FTM_Noticed { get; set; }
  public DateTime FTM_Changed { get; set; }

  public FreeTextMessage()
  {
   // Only the text gets a default. The DateTime properties stay at DateTime.MinValue and the
   // nullable ids stay null until Load.
   FTM_Text = string.Empty;
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   this.OFF_Id = (int) dr["OFF_Id"];
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
   this.OFF_Id = (int) dr["OFF_Id"];
   this.FTM_Id = (int) dr["FTM_Id"];
   // Nullable columns go through Util.CheckForNullableInteger. The plain casts below throw
   // InvalidCastException if their column holds DBNull.
   this.FTM_EMP_OFF_Id = Util.CheckForNullableInteger(dr["FTM_EMP_OFF_Id"]);
   this.FTM_EMP_Id = Util.CheckForNullableInteger(dr["FTM_EMP_Id"]);
   this.FTM_EMP_Id_Outgoing = Util.CheckForNullableInteger(dr["FTM_EMP_Id_Outgoing"]);
   this.FTM_VHC_OFF_Id = Util.CheckForNullableInteger(dr["FTM_VHC_OFF_Id"]);
   this.FTM_VHC_Id = Util.CheckForNullableInteger(dr["FTM_VHC_Id"]);
   this.FTM_SHI_Id = Util.CheckForNullableInteger(dr["FTM_SHI_Id"]);
   this.FTM_Outgoing = (bool) dr["FTM_Outgoing"];
   this.FTM_Confirmed = (bool) dr["FTM_Confirmed"];
   this.FTM_Text = (string) dr["FTM_Text"];
   this.FTM_Created = (DateTime) dr["FTM_Created"];
   this.FTM_Noticed = (bool) dr["FTM_Noticed"];
   this.FTM_Changed = (DateTime) dr["FTM_Changed"];
  }
 }
}
