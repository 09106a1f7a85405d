using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 /// <summary>
 /// Loading has two stages. LoadAsSearchResult fills the name and the default and active flags,
 /// then Load adds the rest.
 /// </summary>
 public class GeoZone : ModelBase
 {
  public int GZO_Id { get; set; }
  public int GZO_GZC_Id { get; set; }
  public int GZO_ZDC_Id { get; set; }
  public int GZO_Order { get; set; }
  /// <summary>
  /// Can be used for color-coding the zones in a map; this is the Htm color code translated to its integer value, eg:
  /// the red color #FF0000 would be "16711680"
  /// </summary>
  public int? GZO_Color { get; set; }
  public string GZO_Code { get; set; }
  public string GZO_Name { get; set; }
  public string GZO_Descr { get; set; }

  public List<GeoZoneZipCode> GeoZoneZipCodes { get; set; }

  public GeoZone()
  {
   GZO_Code = string.Empty;
   GZO_Name = string.Empty;
   GZO_Descr = string.Empty;
   IsActive = true;
   GeoZoneZipCodes = new List<GeoZoneZipCode>();
  }

  public void LoadAsSearchResult(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   GZO_Id = (int) dr["GZO_Id"];
   GZO_Name = (string) dr["GZO_Name"];
   IsDefault = (bool) dr["GZO_Default"];
   IsActive = (bool) dr["GZO_Active"];
  }

  public void Load(DataRow dr)
  {
   this.LoadAsSearchResult(dr);
   this.GZO_GZC_Id = (int) dr["GZO_GZC_Id"];
   this.GZO_ZDC_Id = Util.CheckForNullInteger(dr["GZO_ZDC_Id"]);
   this.GZO_Order = (int) dr["GZO_Order"];
   // Uses the same integer encoding as the map color: green #00FF00 is 0x00FF00, which is 65280.
   // The property is nullable, so a zone may have no color.
   this.GZO_Color = Util.CheckForNullableInteger(dr["GZO_Color"]);
   // Code and description casts throw on NULL, although the constructor defaults both to empty
   // strings.
   this.GZO_Code = (string) dr["GZO_Code"];
   this.GZO_Descr = (string) dr["GZO_Descr"];
  }
 }
}
