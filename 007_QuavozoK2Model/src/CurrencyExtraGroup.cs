/*
 * Maps one currency-extra group row from a DataRow into plain properties. Load only delegates to
 * LoadAsSearchResult. The CurrencyExtraRate list is filled by neither method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class CurrencyExtraGroup : ModelBase
 {
  public int CEG_Id { get; set; }
  public string CEG_Name { get; set; }
  public string CEG_Descr { get; set; }
  public int CEG_Order { get; set; }
  public bool CEG_Active { get; set; }

  public List<CurrencyExtraRate> CurrencyExtraRates { get; set; }

  public CurrencyExtraGroup()
  {
   CEG_Name = "";
   CEG_Descr = "";
   CEG_Active = true;
   // Starts empty so callers can add rates without a null check.
   CurrencyExtraRates = new List<CurrencyExtraRate>();
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   CEG_Id = (int) dr["CEG_Id"];
   // ToString turns a DBNull name into an empty string, whereas the cast on CEG_Descr throws on
   // DBNull.
   CEG_Name = dr["CEG_Name"].ToString();
   CEG_Active = (bool) dr["CEG_Active"];
   CEG_Order = (int) dr["CEG_Order"];
   CEG_Descr = (string) dr["CEG_Descr"];
   // Convert.ToBoolean accepts a bit or a numeric column: 1 gives true and 0 gives false.
   IsDefault = Convert.ToBoolean(dr["CEG_Default"]);
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
  }
 }
}
