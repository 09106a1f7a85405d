/*
 * Maps one inter-company code row from a DataRow. LoadAsSearchResult skips ICC_Code, which only
 * Load reads, so search results keep the constructor's empty code.
 */
using System.Data;

namespace Quavozo.K2.Model
{
 public class InterCompanyCode : ModelBase
 {
  public int ICC_Id { get; set; }
  public string ICC_Code { get; set; }
  public string ICC_Name { get; set; }
  public string ICC_Descr { get; set; }
  public bool ICC_Active { get; set; }

  public InterCompanyCode()
  {
   ICC_Name = "";
   ICC_Code = "";
   ICC_Descr = "";
   ICC_Active = true;
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   ICC_Id = (int) dr["ICC_Id"];
   ICC_Name = (string) dr["ICC_Name"];
   ICC_Descr = (string) dr["ICC_Descr"];
   ICC_Active = (bool) dr["ICC_Active"];
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
   // A DBNull code throws InvalidCastException here, after the search fields are already set.
   this.ICC_Code = (string) dr["ICC_Code"];
  }
 }
}
