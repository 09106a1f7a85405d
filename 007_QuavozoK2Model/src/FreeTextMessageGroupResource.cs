/*
 * Maps one member row of a message group, linking FMR_FMG_Id to FMR_OFF_Id_Resource and to
 * optional FMR_VHC_Id and FMR_EMP_Id values. There is no constructor, so both nullable ids stay
 * null until Load.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class FreeTextMessageGroupResource : ModelBase
 {
  public int FMR_Id { get; set; }
  public int FMR_FMG_Id { get; set; }
  public int FMR_OFF_Id_Resource { get; set; }
  public int? FMR_VHC_Id { get; set; }
  public int? FMR_EMP_Id { get; set; }

  public void Load(DataRow dr)
  {
   this.OFF_Id = (int) dr["OFF_Id"];
   this.FMR_Id = (int) dr["FMR_Id"];
   this.FMR_FMG_Id = (int) dr["FMR_FMG_Id"];
   this.FMR_OFF_Id_Resource = (int) dr["FMR_OFF_Id_Resource"];
   this.FMR_VHC_Id = Util.CheckForNullableInteger(dr["FMR_VHC_Id"]);
   this.FMR_EMP_Id = Util.CheckForNullableInteger(dr["FMR_EMP_Id"]);
  }
 }
}
