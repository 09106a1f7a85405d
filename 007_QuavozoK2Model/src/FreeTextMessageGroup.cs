/*
 * Holds a named message group read from a DataRow. Its list of FreeTextMessageGroupResource
 * members starts empty, and Load does not fill it, so callers add the members themselves.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class FreeTextMessageGroup : ModelBase
 {
  public int FMG_Id { get; set; }
  public string FMG_Name { get; set; }
  public List<FreeTextMessageGroupResource> FreeTextMessageGroupResources { get; set; }

  public FreeTextMessageGroup()
  {
   FreeTextMessageGroupResources = new List<FreeTextMessageGroupResource>();
   this.FMG_Name = "";
  }

  public void Load(DataRow dr)
  {
   this.OFF_Id = (int) dr["OFF_Id"];
   this.FMG_Id = (int) dr["FMG_Id"];
   this.FMG_Name = (string) dr["FMG_Name"];
  }
 }
}
