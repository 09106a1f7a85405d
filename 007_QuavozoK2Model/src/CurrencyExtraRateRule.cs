/*
 * Holds one rule row under a currency-extra rate, linked through CRR_CER_Id, with a decimal rate
 * and six reference ids that the row may leave empty.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class CurrencyExtraRateRule : ModelBase
 {
  public int CRR_Id { get; set; }
  public int CRR_CER_Id { get; set; }
  public int CRR_PLI_Id { get; set; }
  public int CRR_PST_Id { get; set; }
  public int CRR_PVT_Id { get; set; }
  public int CRR_PCC_Id { get; set; }
  public int CRR_COU_Id_Sender { get; set; }
  public int CRR_COU_Id_Receiver { get; set; }
  public decimal CRR_Rate { get; set; }

  public CurrencyExtraRateRule()
  {
   // The six ids start at 0, which an int already holds by default.
   CRR_PLI_Id = 0;
   CRR_PST_Id = 0;
   CRR_PVT_Id = 0;
   CRR_PCC_Id = 0;
   CRR_COU_Id_Sender = 0;
   CRR_COU_Id_Receiver = 0;
  }

  public void Load(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   CRR_Id = (int) dr["CRR_Id"];
   CRR_CER_Id = (int) dr["CRR_CER_Id"];
   // These six columns go through Util.CheckForNullInteger rather than an (int) cast. The cast, as
   // used for CRR_Id and CRR_CER_Id above, throws InvalidCastException on DBNull.
   CRR_PLI_Id = Util.CheckForNullInteger(dr["CRR_PLI_Id"]);
   CRR_PST_Id = Util.CheckForNullInteger(dr["CRR_PST_Id"]);
   CRR_PVT_Id = Util.CheckForNullInteger(dr["CRR_PVT_Id"]);
   CRR_PCC_Id = Util.CheckForNullInteger(dr["CRR_PCC_Id"]);
   CRR_COU_Id_Sender = Util.CheckForNullInteger(dr["CRR_COU_Id_Sender"]);
   CRR_COU_Id_Receiver = Util.CheckForNullInteger(dr["CRR_COU_Id_Receiver"]);
   // The decimal cast needs a column stored as decimal; a double or DBNull value throws.
   CRR_Rate = (decimal) dr["CRR_Rate"];
  }
 }
}
