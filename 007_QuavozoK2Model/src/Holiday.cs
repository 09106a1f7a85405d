/*
 * Maps one holiday row, with its name, date and active flag, from a DataRow. Load just delegates
 * to LoadAsSearchResult, and SortOrder is never loaded.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
 public class Holiday : ModelBase
 {
  public int HOL_Id { get; set; }
  public string HOL_Name { get; set; }
  public DateTime HOL_Date { get; set; }
  public bool HOL_Active { get; set; }
  /// <summary>
  /// Used only for sorting, not stored in DB in hub-level models!
  /// </summary>
  public int SortOrder { get; set; }

  public Holiday()
  {
   HOL_Name = string.Empty;
   HOL_Date = DateTime.Today;
   HOL_Active = true;
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   HOL_Id = (int) dr["HOL_Id"];
   HOL_Name = dr["HOL_Name"].ToString();
   // Convert.ToDateTime accepts a string column as well as a date one, where a plain cast would
   // need a stored DateTime.
   HOL_Date = Convert.ToDateTime(dr["HOL_Date"]);
   HOL_Active = (bool) dr["HOL_Active"];
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
  }
 }
}
