/*
 * Maps one geo-zone collection row from a DataRow. Load and LoadAsSearchResult read the same
 * columns, and GZC_Order is never read, so it stays 0.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class GeoZoneCollection : ModelBase
 {
  public int GZC_Id { get; set; }
  public int GZC_SEL_Id { get; set; }
  public int GZC_Order { get; set; }
  public string GZC_Name { get; set; }

  public GeoZoneCollection()
  {
   GZC_Name = string.Empty;
   // A new collection starts active; loading overwrites this from GZC_Active.
   IsActive = true;
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   GZC_Id = (int)dr["GZC_Id"];
   GZC_SEL_Id = (int)dr["GZC_SEL_Id"];
   GZC_Name = (string)dr["GZC_Name"];
   IsDefault = (bool)dr["GZC_Default"];
   IsActive = (bool)dr["GZC_Active"];
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
  }
 }
}
