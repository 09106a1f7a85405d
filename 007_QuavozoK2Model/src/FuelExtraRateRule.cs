/*
 * Holds one rule row under a fuel-extra rate, linked through FRR_FER_Id, with a decimal rate and
 * six reference ids that the row may leave empty.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class FuelExtraRateRule : ModelBase
 {
  public int FRR_Id { get; set; }
  public int FRR_FER_Id { get; set; }
  public int FRR_PLI_Id { get; set; }
  public int FRR_PST_Id { get; set; }
  public int FRR_PVT_Id { get; set; }
  public int FRR_PCC_Id { get; set; }
  public int FRR_COU_Id_Sender { get; set; }
  public int FRR_COU_Id_Receiver { get; set; }
  public decimal FRR_Rate { get; set; }

  public FuelExtraRateRule()
  {
   // The six ids start at 0, the same value an int gets by default.
   FRR_PLI_Id = 0;
   FRR_PST_Id = 0;
   FRR_PVT_Id = 0;
   FRR_PCC_Id = 0;
   FRR_COU_Id_Sender = 0;
   FRR_COU_Id_Receiver = 0;
  }

  public void Load(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   FRR_Id = (int) dr["FRR_Id"];
   FRR_FER_Id = (int) dr["FRR_FER_Id"];
   // These six columns use Util.CheckForNullInteger instead of an (int) cast. Such a cast, as on
   // FRR_Id above, throws InvalidCastException when the column holds DBNull.
   FRR_PLI_Id = Util.CheckForNullInteger(dr["FRR_PLI_Id"]);
   FRR_PST_Id = Util.CheckForNullInteger(dr["FRR_PST_Id"]);
   FRR_PVT_Id = Util.CheckForNullInteger(dr["FRR_PVT_Id"]);
   FRR_PCC_Id = Util.CheckForNullInteger(dr["FRR_PCC_Id"]);
   FRR_COU_Id_Sender = Util.CheckForNullInteger(dr["FRR_COU_Id_Sender"]);
   FRR_COU_Id_Receiver = Util.CheckForNullInteger(dr["FRR_COU_Id_Receiver"]);
   // Unboxing requires the column to be stored as decimal; any other type or DBNull throws.
   FRR_Rate = (decimal) dr["FRR_Rate"];
  }
 }
}
