/*
 * Maps one zip-code entry of a geo zone, linked through GZZ_GZO_Id, from a DataRow. It holds the
 * GZZ_Like, start and stop strings and a zip/city string.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class GeoZoneZipCode : ModelBase
 {
  public int GZZ_Id { get; set; }
  public int GZZ_GZO_Id { get; set; }
  public int GZZ_COU_Id { get; set; }
  public string GZZ_Like { get; set; }
  public string GZZ_Start { get; set; }
  public string GZZ_Stop { get; set; }
  public string GZZ_ZipCity { get; set; }

  public GeoZoneZipCode()
  {
   // All four strings start empty, so none is null before Load.
   GZZ_Like = string.Empty;
   GZZ_Start = string.Empty;
   GZZ_Stop = string.Empty;
   GZZ_ZipCity = string.Empty;
  }

  public void Load(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   // Every column except OFF_Id goes through a Util CheckForNull helper instead of a direct cast.
   // A direct cast would throw InvalidCastException on DBNull.
   GZZ_Id = Util.CheckForNullInteger(dr["GZZ_Id"]);
   GZZ_GZO_Id = Util.CheckForNullInteger(dr["GZZ_GZO_Id"]);
   GZZ_COU_Id = Util.CheckForNullInteger(dr["GZZ_COU_Id"]);
   GZZ_Like = Util.CheckForNullString(dr["GZZ_Like"]);
   GZZ_Start = Util.CheckForNullString(dr["GZZ_Start"]);
   GZZ_Stop = Util.CheckForNullString(dr["GZZ_Stop"]);
   GZZ_ZipCity = Util.CheckForNullString(dr["GZZ_ZipCity"]);
  }
 }
}
