/*
 * Maps one fuel-extra group row from a DataRow into plain properties. Load only delegates to
 * LoadAsSearchResult, and neither method fills the FuelExtraRate list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class FuelExtraGroup : ModelBase
 {
  public int FEG_Id { get; set; }
  public string FEG_Name { get; set; }
  public string FEG_Descr { get; set; }
  public int FEG_Order { get; set; }
  public bool FEG_Active { get; set; }

  public List<FuelExtraRate> FuelExtraRates { get; set; }

  public FuelExtraGroup()
  {
   FEG_Name = "";
   FEG_Descr = "";
   FEG_Active = true;
   // Created empty so callers can append rates without a null check.
   FuelExtraRates = new List<FuelExtraRate>();
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   FEG_Id = (int) dr["FEG_Id"];
   // ToString maps DBNull to an empty string, whereas the cast on FEG_Descr throws on DBNull.
   FEG_Name = dr["FEG_Name"].ToString();
   FEG_Active = (bool) dr["FEG_Active"];
   FEG_Order = (int) dr["FEG_Order"];
   FEG_Descr = (string) dr["FEG_Descr"];
   // Convert.ToBoolean accepts a bit or a numeric column, so 1 becomes true.
   IsDefault = Convert.ToBoolean(dr["FEG_Default"]);
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
  }
 }
}
